/*
 * Reads and writes a confirmation-dialog flag, stored as an integer value named Init under a
 * Settings subkey of HKEY_CURRENT_USER. The constructor derives the key hierarchy from the
 * application root registry path and configures the inherited registry access with it. It then
 * checks each level of that hierarchy down to Settings. Both flag methods select Settings through
 * SetSubKeys before touching the value.
 */
using System;
using System.Runtime.InteropServices;
using Util.RegistryAccess;

public class CRegistryData : CRegistryAccess
{
    private string appRootRegistryPath = null;
    private string m_ApriName;
	
    /// <summary>
    /// コンストラクタです。
    /// </summary>
    public CRegistryData()
    {
        // The splitting below needs at least two backslashes in the path; with fewer, IndexOf
        // returns -1 and Substring throws ArgumentOutOfRangeException.
        appRootRegistryPath = GetAppRootRegistryPath();
        if (appRootRegistryPath == null)
        {
            Exception ex = new Exception("");
            throw ex;
        }

        // レジストリのルートパスを取得する。
        int i1 = appRootRegistryPath.IndexOf("\\");
        // For "X\Y\Z\W" this gives "X" as the first segment and "Y" as the second, with "Z\W" as
        // the remainder; the last segment, "W", becomes m_ApriName.
        string strSoftWareName = appRootRegistryPath.Substring(0, i1);
        int i2 = appRootRegistryPath.IndexOf("\\", i1 + 1);
        string strCompanyName = appRootRegistryPath.Substring(i1 + 1, i2 - i1 - 1);
        string strCategory = appRootRegistryPath.Substring(i2 + 1);
        char[] sp = '\\'.ToString().ToCharArray();
        string[] sp2 = appRootRegistryPath.Split(sp);
        string TInd = sp2[sp2.Length - 1];
        m_ApriName = TInd;

        // レジストリアクセスを初期化する。
        base.SetRoot("HKEY_CURRENT_USER");
        base.SetCategorySubKey(strSoftWareName);
        base.SetCompanySubKey(strCompanyName);
        base.SetSoftwareNameSubKey(strCategory);
        base.SetSoftwareNameSubKeyUsedYouTube(TInd);

        // レジストリを作成する。
        string[] t;
        // The parent path grows by one segment per call, so each level is checked before its
        // child, ending at Settings.
        t = new string[] { strSoftWareName };
        base.CheckCurrentUserSubKey(t, strCompanyName);
        t = new string[] { strSoftWareName, strCompanyName };
        base.CheckCurrentUserSubKey(t, strCategory);
        t = new string[] { strSoftWareName, strCompanyName, strCategory };
        base.CheckCurrentUserSubKey(t, "Settings");
    }

    /// <summary>
    /// 確認ダイアログを表示可否の確認をします。
    /// </summary>
    /// <param name="pbConfirmation">[in, out, ref] 表示有無（true ：表示有、false ：表示無）</param>
    public unsafe void GetConfirmationFlag(bool* pbConfirmation)
    {
        string[] Stemp = null;
        Stemp = new string[] { "Settings" };
        SetSubKeys(Stemp);
        // Any nonzero stored value reads as true; the caller must pass a valid, writable pointer.
        int iReturn = GetValue("Init", 0);
        if (iReturn == 0)
        {
            *pbConfirmation = false;
        }
        else
        {
            *pbConfirmation = true;
        }
    }

    /// <summary>
    /// 確認ダイアログを表示可否の設定をします。
    /// </summary>
    /// <param name="bConfirmation">[in] 表示有無（true ：表示有、false ：表示無）</param>
    public void SetConfirmationFlag([MarshalAs(UnmanagedType.U1)]bool bConfirmation)
    {
        const bool YES=true;
        string[] Stemp = null;
        Stemp = new string[] { "Settings" };
        SetSubKeys(Stemp);
        int iConfirmation;
        // The flag is written as 1 or 0 so that the nonzero test in GetConfirmationFlag reads it
        // back unchanged.
        if (bConfirmation == YES)
        {
            iConfirmation = 1;        }
        else
        {
            iConfirmation = 0;
        }
        base.SetValue("Init", iConfirmation);
    }

    /// <summary>
    /// デストラクタの内部処理です。
    /// </summary>
    protected override void Dispose(bool t)
    {
        if (t)
        {
            // The finally block makes base.Dispose(true) run even if free throws.
            try
            {
                free();
            }
            finally
            {
                base.Dispose(true);
            }

        }
        else
        {
            base.Dispose(false);
        }
    }

    /// <summary>
    /// マネージ変数を解放します。
    /// </summary>
    private void free()
    {

    }
}
