/*
 * Shows a popup that scales in and fills two scratch cards from the gift manager's scratcher gift
 * list. It closes on the next-level event, the close-dialog event or the close button. Hide asks
 * the dialog manager to hide it, stops the tween, sets the static isClosed flag and sets time
 * scale back to 1. The listeners added in Show are removed in OnDestroy.
 */
using UnityEngine;
using DG.Tweening; 
using UnityEngine.UI;
using FenvoVan;
using static Reg;
using FenvoVan.Config;

using System.Linq;

public class ScratcherDialogContext : DialogContext
{
    public bool IsRewardFree;
}
/// <summary>      
/// Scratcher  
/// </summary>             
public class ScratcherDialog : BaseDialog
{
    // 对话框的内容
    [SerializeField] private RectTransform dialogContainer;
    [SerializeField] private ScratcherCardItem luckyCardItem;
    [SerializeField] private ScratcherCardItem dreamCardItem;
    private Sequence _tweener;

    public static bool isClosed;
    
    private bool _resumeGameOnDestroy = true;
    
    protected override void Awake()
    {
        base.Awake();
        ScreenHelper.HighlyAdapted<ScratcherDialog>(this);
    }
    protected override void UpdateCamera()
    {
        base.UpdateCamera();
        // Puts this canvas 100 above the dialog base order plus the number of dialogs now showing,
        // so it sorts above them.
        _canvas.sortingOrder = (int)UISortingId.Dialog + DialogUtil.CurrentShowingNum + 100;

    }

    public override void Show()
    {
        base.Show();
        // Vector3.forward is (0,0,1), so X and Y grow from zero to one.
        dialogContainer.localScale = Vector3.forward;
        _tweener = DOTween.Sequence();
        _tweener.Append(dialogContainer.DOScale(Vector3.one, 0.5f).SetEase(Ease.OutBack));
        // The sequence runs on unscaled time, so it still plays when Time.timeScale is 0.
        _tweener.SetUpdate(true);
        isClosed = false;

        var giftType = GiftManager.Instance.GetScatcherGiftTypeList();
        // The list must hold at least two entries: the first goes to the lucky card with false and
        // the second to the dream card with true.
        luckyCardItem.SetCardInfo( giftType[0],false);
        dreamCardItem.SetCardInfo(giftType[1],true);
        Reg.EventDispatcher.AddEventListener<AppEvent>(AppEventType.EVENT_GO_NEXT_LEVEL, OnGoNextLevel);
        Reg.EventDispatcher.AddEventListener<AppEvent>(AppEventType.EVENT_CLOSE_DIALOG, OnCloseDialog);
    }
    
    private void OnGoNextLevel(AppEvent evt)
    {
        Hide();
    }

    protected override void OnDestroy()
    {
       
        base.OnDestroy();
        // This is still true only if Hide never ran, because Hide sets time scale itself and then
        // clears the flag.
        if (_resumeGameOnDestroy)
        {
            Time.timeScale = 1.0f;
        }
       
        Reg.EventDispatcher.RemoveEventListener<AppEvent>(AppEventType.EVENT_GO_NEXT_LEVEL, OnGoNextLevel);
        Reg.EventDispatcher.RemoveEventListener<AppEvent>(AppEventType.EVENT_CLOSE_DIALOG, OnCloseDialog);
 
    }


    private void OnCloseDialog(AppEvent evt)
    {
        Hide();
    }
    
    /*
     * 关闭按钮点击回馈
     */
    public void OnCloseClicked()
    {
        Hide(); 
    }

    public override void Hide()
    { 
        MonoSingleton<DialogUtil>.Instance.HideADialog("ScratcherCardDialog", true);
        _tweener.Kill();
        _tweener = null;
        isClosed = true;
        Time.timeScale = 1.0f;
       
        _resumeGameOnDestroy = false;
    }

  
}
