//关卡中显示的引导信息
using UnityEngine;

public class LevelGuideManager
{
    private static LevelGuideManager instance = null;
    public static LevelGuideManager Instance
    {
        get
        {
            // Creates the single instance lazily on first access, then returns that same object on
            // each later call.
            if (instance == null)
            {
                instance = new LevelGuideManager();
            }
            return instance;
        }
    }

    /// <summary>
    /// 获取关卡的prefab
    /// </summary>
    public GameObject GetLevelPrefab(string guideName)
    {
        // Resources.Load returns null when no GameObject asset exists at this path under a
        // Resources folder.
        return Resources.Load<GameObject>("Prefabs/Guides/DrawLineGuides/" + guideName);
    }

    public GameObject GetStyleGuidePrefab(string guideName)
    {
        // Same lookup as GetLevelPrefab, but under the StyleGuides folder.
        return Resources.Load<GameObject>("Prefabs/Guides/StyleGuides/" + guideName);
    }

    /// <summary>
    /// 获取引导形状根节点的prefab
    /// </summary>
    public GameObject GetSceneShapeRootPrefab(string guideName)
    {
        // guideName is appended as is, so it may name a subfolder path below GuideShapeRoot.
        return Resources.Load<GameObject>("Prefabs/Guides/GuideShapeRoot/" + guideName);
    }

}
