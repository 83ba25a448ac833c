/*
 * Checks data helpers that need no scene: parsing a user from JSON, loading guide prefabs from
 * resource folders, and the piece names and default rotations of outfit classes.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class DataTests
{
    [Fact]
    public void UserIsParsedByKeyAndEmptyTextGivesNull()
    {
        // The unknown key is ignored, and the absent lastName stays null.
        User user = UserUtils.parseUser("{\"userId\":\"7\",\"gender\":2,\"email\":\"a@b.c\",\"isValid\":true,\"unknown\":1}");
        Assert.Equal(("7", 2, "a@b.c", true, null), (user.userId, user.gender, user.email, user.isValid, user.lastName));
        Assert.Null(UserUtils.parseUser(null));
        Assert.Null(UserUtils.parseUser(""));

        User test = UserUtils.GetTestUser();
        Assert.Equal(("Test Player", "100000000000001", true), (test.displayName, test.userId, test.isValid));
    }

    [Fact]
    public void GuidePrefabsLoadFromTheirResourcesFolders()
    {
        string root = Directory.CreateTempSubdirectory().FullName;
        string saved = Resources.Root;
        // Resources.Root is pointed at a temporary tree with one empty prefab per guide folder.
        // The finally block restores it and deletes the tree.
        Resources.Root = root;
        foreach (string folder in new[] { "DrawLineGuides", "StyleGuides", "GuideShapeRoot" })
        {
            Directory.CreateDirectory(Path.Combine(root, "Prefabs", "Guides", folder));
            File.WriteAllText(Path.Combine(root, "Prefabs", "Guides", folder, folder + "1.prefab"), "");
        }
        try
        {
            Assert.Equal("DrawLineGuides1", LevelGuideManager.Instance.GetLevelPrefab("DrawLineGuides1").name);
            Assert.Equal("StyleGuides1", LevelGuideManager.Instance.GetStyleGuidePrefab("StyleGuides1").name);
            Assert.Equal("GuideShapeRoot1", LevelGuideManager.Instance.GetSceneShapeRootPrefab("GuideShapeRoot1").name);
            // Each getter looks only in its own folder, so asking for a StyleGuides name as a
            // level prefab gives null.
            Assert.Null(LevelGuideManager.Instance.GetLevelPrefab("StyleGuides1"));
        }
        finally
        {
            Resources.Root = saved;
            Directory.Delete(root, true);
        }
    }

    [Fact]
    public void OutfitsNameTheirPiecesWithDefaultRotations()
    {
        Hat hat = new Hat_Clown();
        // A piece that an outfit lacks is named by the empty string, not by null.
        Assert.Equal(("Hat_Clown_Hat", "", "Hat_Clown_Nose"), (hat.HatDressUp, hat.GlassesDressUp, hat.NoseDressUp));
        Assert.Equal((-168f, -195.071f, -180f), (hat.HatRotate, hat.GlassesRotate, hat.NoseRotate));
        Cloth shark = new Cloth_Shark();
        Assert.Equal(("Cloth_Shark", "", 0f), (shark.BackDressUp, shark.NeckDressUp, shark.NeckRotate));
        Assert.Equal(-101.23f, new Cloth_Clown().NeckRotate);
    }
}
