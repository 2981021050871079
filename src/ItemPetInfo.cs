/*
 * Wraps the GameObject of one pet list entry. The constructor finds its button, its icon texture
 * and its equipped marker. SetData stores the PetInfo and loads the icon named by the item table's
 * Avatar for the pet's item code. checkEquiped keeps the marker and the pet's equiped flag in
 * step.
 */
using UnityEngine;
using BELROREN;

/// <summary>A pet of the pet window's list: its icon and whether it is equipped; its button selects it.</summary>
public class ItemPetInfo : ChildWindow
{
    public UIButton btn;
    private UITexture iconTex;
    private GameObject equipedGO;
    private PetInfo pet;

    public ItemPetInfo(GameObject go)
        : base(go)
    {
        btn = go.GetComponent<UIButton>();
        iconTex = this.GetChildComponent<UITexture>("tex_icon");
        equipedGO = this.GetChild("equiped");
    }

    public GameObject gameObject
    {
        get { return m_Root; }
    }

    public PetInfo Data
    {
        get { return pet; }
    }

    public void SetData(PetInfo info)
    {
        pet = info;
        Item item = ItemDataManager.Instance.GetItem(pet.itemcode);
        // Builds the path from the UI prefab path for "ShopPreview/" plus the item's Avatar, and
        // adds ".png" after the path manager returns it.
        iconTex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
        checkEquiped(pet.equiped);
    }

    public void checkEquiped(bool equiped)
    {
        pet.equiped = equiped;
        equipedGO.SetActive(equiped);
    }
}
