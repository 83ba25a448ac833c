/*
 * Singleton cat whose animation is chosen through the integer "Animations" parameter and whose two
 * eyes track lookAtTarget. While bl_lookAt is set, Update moves the eyes toward the target each
 * frame. LoseTarget tweens the eyes home and stops tracking, while Idel disables the Animator and
 * restarts tracking.
 */
using UnityEngine;
using DG.Tweening;

public class ShowPanelCat : MonoBehaviour
{
    public enum EAni
    {
        Stand = 0,
        Discover = 1,
        Idel = 2,
        Wave = 3
    }

    public static ShowPanelCat Instance;

    [SerializeField] GameObject lookAtTarget;
    [SerializeField] float seeArea;

    [SerializeField] float eyeCircleArea;

    [SerializeField] bool bl_lookAt;

    [SerializeField] GameObject[] eye;

    private Vector3[] eyeOriPos;

    private EAni eAniState;

    private Animator ani;

    void Awake()
    {
        Instance = this;
        Init();
    }

    void Start()
    {
        // Skipped only when eAniState is already Wave, which requires PlayAni(Wave) to have run
        // before Start.
        if (eAniState != EAni.Wave)
        {
            PlayAni(EAni.Idel);
            LookAt();
        }
    }

    void Update()
    {
        if (bl_lookAt)
        {
            LookAt();
        }
    }

    void Init()
    {
        ani = GetComponent<Animator>();
        // The eye array needs at least two entries. World positions are captured once, and every
        // later offset and the LoseTarget return use them even if the cat moves.
        eyeOriPos = new Vector3[] { eye[0].transform.position, eye[1].transform.position };
    }

    public void PlayAni(EAni eAni)
    {
        if (!ani.enabled)
        {
            ani.enabled = true;
        }

        ani.SetInteger("Animations", (int)eAni);
        eAniState = eAni;
    }

    public void CatchTarget()
    {
        if (lookAtTarget == null)
        {
            return;
        }

        PlayAni(EAni.Stand);
    }

    public void Idel()
    {
        ani.enabled = false;
        LookAt();
    }

    public void LoseTarget()
    {
        eye[0].transform.DOMove(eyeOriPos[0], 0.5f);
        eye[1].transform.DOMove(eyeOriPos[1], 0.5f);
        bl_lookAt = false;
    }

    public void LookAtTarget()
    {
        PlayAni(EAni.Discover);
    }

    void LookAt()
    {
        bl_lookAt = true;
        EyeLookAt(0, lookAtTarget);
        EyeLookAt(1, lookAtTarget);
    }

    void EyeLookAt(int eyeIndex, GameObject target)
    {
        if (null == lookAtTarget)
        {
            return;
        }

        Vector3 tarV = target.transform.position - eyeOriPos[eyeIndex];
        float dis = Vector3.Distance(target.transform.position, eyeOriPos[eyeIndex]);
        // Offset length is distance divided by seeArea, capped at eyeCircleArea. Example: distance
        // 10 and seeArea 20 give 0.5, which a cap of 0.3 reduces to 0.3.
        eye[eyeIndex].transform.position =eyeOriPos[eyeIndex] +
                                          tarV.normalized * (dis / seeArea > eyeCircleArea ? eyeCircleArea : dis / seeArea);
    }
}
