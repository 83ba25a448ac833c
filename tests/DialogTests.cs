using System;
using System.Collections.Generic;
using FenvoVan;
using FenvoVan.Config;
using UnityEngine;
using Xunit;

public class DialogTests : SceneTest
{
    private static ScratcherDialog BuildDialog(out RectTransform container, out ScratcherCardItem lucky, out ScratcherCardItem dream)
    {
        GameObject dialog = new GameObject("ScratcherCardDialog", typeof(Canvas));
        container = (RectTransform)new GameObject("Container", typeof(RectTransform)).transform;
        container.parent = dialog.transform;
        lucky = new GameObject("LuckyCard", typeof(ScratcherCardItem)).GetComponent<ScratcherCardItem>();
        dream = new GameObject("DreamCard", typeof(ScratcherCardItem)).GetComponent<ScratcherCardItem>();
        return Host.AddSerialized<ScratcherDialog>(dialog, "dialogContainer", container, "luckyCardItem", lucky, "dreamCardItem", dream);
    }

    [Theory]
    [InlineData(null)]
    [InlineData(AppEventType.EVENT_GO_NEXT_LEVEL)]
    [InlineData(AppEventType.EVENT_CLOSE_DIALOG)]
    public void ScratchCardGrowsWhilePausedHoldsTwoGiftsAndCloses(AppEventType? closeEvent)
    {
        Time.timeScale = 0;
        ScratcherDialog dialog = BuildDialog(out RectTransform container, out ScratcherCardItem lucky, out ScratcherCardItem dream);
        // The same seed is set before reading the expected gifts and again before Show, so the
        // dialog is expected to draw the same two gift types.
        UnityEngine.Random.InitState(5);
        List<GiftType> gifts = GiftManager.Instance.GetScatcherGiftTypeList();
        UnityEngine.Random.InitState(5);

        dialog.Show();
        Assert.Equal(601, dialog.GetComponent<Canvas>().sortingOrder);
        // The container starts at (0, 0, 1). Although time is paused, it is expected to reach full
        // size in half a second and to pass 1 on the way.
        Assert.Equal(Vector3.forward, container.localScale);
        Assert.Equal((gifts[0], false, gifts[1], true), (lucky.GiftType, lucky.IsDream, dream.GiftType, dream.IsDream));
        Host.RunFrame(0.25f);
        Assert.True(container.localScale.x > 1, "OutBack overshoots halfway");
        Host.RunFrame(0.25f);
        Assert.Equal(Vector3.one, container.localScale);

        if (closeEvent == null)
        {
            dialog.OnCloseClicked();
        }
        else
        {
            Reg.EventDispatcher.DispatchEventWith(closeEvent.Value, null);
        }
        // Whichever way the dialog is closed, it is expected to be destroyed and to set isClosed.
        // Normal time must come back, and no dialog may still count as showing.
        Assert.True(dialog == null);
        Assert.True(ScratcherDialog.isClosed);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(0, DialogUtil.CurrentShowingNum);

        Time.timeScale = 0;
        ScratcherDialog.isClosed = false;
        // With the dialog gone, these events must no longer close anything or change the time
        // scale.
        Reg.EventDispatcher.DispatchEventWith(AppEventType.EVENT_GO_NEXT_LEVEL, null);
        Reg.EventDispatcher.DispatchEventWith(AppEventType.EVENT_CLOSE_DIALOG, null);
        Assert.False(ScratcherDialog.isClosed);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void DialogUtilCountsShowingDialogsAndHidesOnlyShowingOnes()
    {
        BaseDialog other = new GameObject("OtherDialog", typeof(Canvas), typeof(BaseDialog)).GetComponent<BaseDialog>();
        other.Show();
        ScratcherDialog dialog = BuildDialog(out _, out _, out _);
        dialog.Show();
        // Sorting orders rise with each dialog shown: 501 for a plain dialog shown first and 602
        // for the scratch card shown second, against 601 when the scratch card was alone.
        Assert.Equal(501, other.GetComponent<Canvas>().sortingOrder);
        Assert.Equal(602, dialog.GetComponent<Canvas>().sortingOrder);

        DialogUtil.Instance.HideADialog("NoSuchDialog", true);
        Assert.Equal(2, DialogUtil.CurrentShowingNum);
        // Hide only deactivates the dialog. Hiding an already hidden dialog by name leaves the
        // count unchanged.
        other.Hide();
        Assert.Equal(1, DialogUtil.CurrentShowingNum);
        Assert.False(other.gameObject.activeSelf);
        Assert.True(other != null);
        DialogUtil.Instance.HideADialog("OtherDialog", true);
        Assert.Equal(1, DialogUtil.CurrentShowingNum);

        Host.LoadNewScene();
        Assert.Equal(0, DialogUtil.CurrentShowingNum);
    }

    [Fact]
    public void CameraFitsAPhoneAndPutsDangerBottomBelowTheView()
    {
        Transform bottom = new GameObject("Bottom").transform;
        bottom.parent = new GameObject("Danger").transform;
        Camera camera = new GameObject("Camera", typeof(Camera), typeof(ResizeCamera)).GetComponent<Camera>();
        Near(9.6f, camera.orthographicSize);
        // With the camera at the origin on the default 1080x1920 screen, the view's lower edge is
        // at -9.6, so Bottom is expected 0.6 below it.
        Near(-10.2f, bottom.position.y);
    }

    [Theory]
    [InlineData(1536, 2048, 9.6f, 0.75f)]
    [InlineData(640, 960, 8.1f, 1f)]
    [InlineData(1080, 2400, 12f, 1f)]
    public void CameraAndDialogFitTheScreenShape(int width, int height, float cameraSize, float dialogScale)
    {
        // The resolution is set before the camera is built, because the size is read right after
        // construction.
        Screen.SetResolution(width, height, false);
        Camera camera = new GameObject("Camera", typeof(Camera), typeof(ResizeCamera)).GetComponent<Camera>();
        Near(cameraSize, camera.orthographicSize);
        Near(dialogScale, BuildDialog(out _, out _, out _).transform.localScale.x);
    }
}
