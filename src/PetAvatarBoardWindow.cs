/*
 * Shows a pet model for an item code, anchored at a screen point, and lets the player spin it.
 * OnOpen converts the point to world space with the NormalUI camera, loads the model under Role
 * with a Pet2 component, and opens DragRoleBoard3Window with the drag callback and the anchor.
 * ChangeAvatar swaps the model while reusing the same anchor, and the public effect and animation
 * methods act on whichever model is current.
 */
using System;

using UnityEngine;

using XLua;

public class PetAvatarBoardWindow : UIWindow
{
    GameObject avatar;
    Camera normalCamera;
    Transform roleTr;
    Transform bottomCenterTr;
    Vector3 worldPos;
    int itemCode;

    EffectTarget feedEff;
    EffectTarget upgradeEff;

    [Hotfix] public PetAvatarBoardWindow():base() {
    }

    [Hotfix] protected override void OnOpen(params object[] pars)
    {
        string model = string.Empty;
        Vector2 vec = new Vector2(0, 0);
        
        // Arguments are read only when more than one is given; then model, screen point and int
        // code must all be present, otherwise the model name stays empty and the point stays (0,
        // 0).
        if (pars.Length > 1) {
            model = pars[0] as string;
            vec = (Vector2)pars[1];
            this.itemCode = (int) pars[2];
        }

        this.roleTr = this.GetChildComponent<Transform>("Role");

        bottomCenterTr = this.GetChildComponent<Transform>("Role/BoardBottomCenter");
        feedEff = this.GetChildComponent<EffectTarget>("Role/FeedEff/Eff");
        upgradeEff = this.GetChildComponent<EffectTarget>("Role/UpgradeEff/Eff");
        

        normalCamera = GameObject.Find("NormalUI/Camera").GetComponent<Camera>();
        // The z of 5 is the distance from the camera, so the anchor lies 5 units in front of it
        // under that screen point.
        worldPos = normalCamera.ScreenToWorldPoint(new Vector3(vec.x, vec.y, 5));

        this.avatar = PrefabManager.Load<GameObject>("Avatar/" + model, this.roleTr.transform);
        Pet2 pet = this.avatar.AddComponent<Pet2>();
        pet.SetPetItemCode(this.itemCode);
        bottomCenterTr.position = new Vector3(worldPos.x, worldPos.y, worldPos.z);
        this.avatar.transform.localScale = new Vector3(2, 2, 2);
        // The model sits at a fixed local offset and double scale under Role, while the anchor
        // itself follows the screen point.
        this.avatar.transform.localPosition = new Vector3(0, -0.48f, -1.8f);

        UIViewport viewport = _root.GetComponentInParent<UIViewport>();
        BELROREN.UIManager.OpenWindow("DragRoleBoard3Window", new object[] { new MethodCallback2(this.OnDrag), viewport, bottomCenterTr });
    }

    [Hotfix] protected override void OnClose()
    {
        _root.transform.localPosition = new Vector3(0,0,0);
        BELROREN.UIManager.CloseWindow("DragRoleBoard3Window", true);
    }

    [Hotfix] void OnDrag(object dir)
    {
        Vector2 dir2 = (Vector2)dir;
        Vector3 e = this.avatar.transform.localRotation.eulerAngles;
        e += new Vector3(0, -dir2.x, 0);
        this.avatar.transform.localRotation = Quaternion.Euler(e);
    }

    [Hotfix] public void ChangeAvatar(string model,int itemCode) {
        // The old model is destroyed immediately before the new one loads; worldPos from OnOpen is
        // reused, so the anchor does not move.
        UnityEngine.Object.DestroyImmediate(this.avatar);
        this.avatar = PrefabManager.Load<GameObject>("Avatar/" + model, this.roleTr.transform);
        Pet2 pet = this.avatar.AddComponent<Pet2>();
        pet.SetPetItemCode(itemCode);
        bottomCenterTr.position = new Vector3(worldPos.x, worldPos.y, worldPos.z);
        this.avatar.transform.localScale = new Vector3(2, 2, 2);
        this.avatar.transform.localPosition = new Vector3(0, -0.48f, -1.8f);
    }

    [Hotfix] public void showFeedEff() {
        feedEff.ShowEffect(1f);
    }

     [Hotfix] public void showUpgradeEff() {
        upgradeEff.ShowEffect(0);
    }

     [Hotfix] public void playAnim(string anim) {
         // Reads the Pet2 added when the current model was loaded.
         var pet = avatar.GetComponent<Pet2>();
         pet.PlayAnim(anim);
     }
}
