/*
 * Moves the community camera along a path of marker transforms. Awake records each marker's
 * position and rotation and hides the markers. Horizontal drags interpolate the camera between the
 * two neighbouring markers, and vertical drags zoom by changing the field of view.
 */
using UnityEngine;
using System;

public class CommunityOverlook : Overlook
{
    public Transform[] transforms;
    private int mLast;
    private int mCurrent;
    private Camera mCamera;
    private Vector3[] mPositions;
    private Quaternion[] mRotations;
    public int far;
    public int near;

    public CommunityOverlook()
        : base()
    {
        far = 55;
        near = 36;
    }
    void Awake()
    {
        base.Awake();
        mCurrent = 2;
        mCamera = GetComponent<Camera>();
        mLast = transforms.Length - 1;
        // Marker poses are recorded only when every entry is non-null; Drag reads these arrays.
        if ((Array.TrueForAll<Transform>(transforms, trans => null != trans)))
        {
            mPositions = new Vector3[transforms.Length];
            mRotations = new Quaternion[transforms.Length];
            for (int i=0; i<transforms.Length; i++) 
            {
                mPositions[i] = transforms[i].position;
                mRotations[i] = transforms[i].rotation;
                transforms[i].gameObject.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Overrides the base drag without calling it, so the base's speed normalisation, bounds and
    /// stored inertia speed are not applied on this path.
    /// </summary>
    override public void Drag(Vector2 delta)
    {
        if (Mathf.Abs(delta.x) > Mathf.Abs(delta.y))//只处理主要滑动方向
        {
            //左右滑动
            Vector3 curPosition = transform.position;
            Quaternion curRotation = transform.rotation;

            float tx = Helper.isMobilePlatform ? Helper.Horizontal4Mobile(delta.x * -0.01f) : delta.x * -0.01f;
            // cl is the highest index up to Length-2 whose marker x lies below the target, so cl+1
            // is always valid; e.g. markers at x 0, 5, 10 and a target of 7 give cl 1, then t =
            // (7-10)/(5-10) = 0.6, which places the camera at x 7.
            int cl = CheckCurrentPosition(transform.position.x + tx);

            // The camera moves only while it is inside the first and last marker x in the drag's
            // direction.
            if (((curPosition.x < mPositions[mLast].x && tx > 0) || (curPosition.x > mPositions[0].x && tx < 0)))
            {
                Quaternion qPrev = mRotations[cl + 1];
                Vector3 pPrev = mPositions[cl + 1];
                Quaternion qNext = mRotations[cl];
                Vector3 pNext = mPositions[cl];
                float t = (curPosition.x + tx - pPrev.x) / (pNext.x - pPrev.x);

                curPosition = Vector3.Lerp(pPrev, pNext, t);
                curRotation = Quaternion.Slerp(qPrev, qNext, t);
                transform.position = curPosition;
                transform.rotation = curRotation;
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Building, MsgAction.MA_Refresh);
            }
        }
        else if (Mathf.Abs(delta.x) < Mathf.Abs(delta.y))
        {
            // The zoom step is delta.y times 0.2, rounded to whole degrees (e.g. 12 gives 2), and
            // the field of view stays within near..far (36..55 by default).
            float dy = Mathf.RoundToInt(delta.y * 0.2f);
            mCamera.fieldOfView = Mathf.Clamp(mCamera.fieldOfView + dy, near, far);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Building, MsgAction.MA_Refresh);
        }
    }
    private int CheckCurrentPosition(float x)
    {
        for (int i = transforms.Length - 2; i >= 0; i--)
        {
            if (x > mPositions[i].x)
            {
                return i;
            }
        }

        return 0;
    }

    private Vector3 CheckRotation(Vector3 euler)
    {
        return new Vector3((euler.x > 180f ? euler.x - 360f : euler.x), (euler.y > 180f ? euler.y - 360f : euler.y), (euler.z > 180f ? euler.z - 360f : euler.z));
    }
}
