/*
 * Holds a face name and an array of texture names given at construction, read back through two
 * getters that defer to their static delegate, with the stored LuaTable, when it is set.
 */
using XLua;

public class Expression
{
    public Expression(string face, string[] textures)
    {
        mFace = face;
        mTextures = textures;
        if (_c__Hitfix0_ctor != null)
            __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this, face, textures);
    }

    public string Face
    {
        get
        {
            if (__Hitfix0_get_Face != null)
                return __Hitfix0_get_Face(__Hitfix_xluaStateTable);

            return mFace;
        }
    }

    public string[] Textures
    {
        get
        {
            if (__Hitfix0_get_Textures != null)
                return __Hitfix0_get_Textures(__Hitfix_xluaStateTable);

            // The stored array itself is returned, so a caller's change to an element is seen by
            // every later reader.
            return mTextures;
        }
    }

    private string mFace;
    private string[] mTextures;
    private LuaTable __Hitfix_xluaStateTable;
    private static __Gen_Hotfix_Delegate122 _c__Hitfix0_ctor = null;
    private static __Gen_Hotfix_Delegate51 __Hitfix0_get_Face = null;
    private static __Gen_Hotfix_Delegate456 __Hitfix0_get_Textures = null;
}
