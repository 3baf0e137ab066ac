using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Resources;
using System.Drawing;

namespace Util.Resource
{
    /// <summary>
    /// Reads text and images from two separate resource assemblies. Construction fails with a
    /// localized startup error when either cannot be loaded.
    /// </summary>
    public class CResourceReader : IDisposable
    {
        private Assembly m_classlibText = null;
        private ResourceManager m_resourcesText = null;

        private Assembly m_classlibImage = null;
        private ResourceManager m_resourcesImage = null;

        public CResourceReader()
        {
            try
            {
                // テキスト用のリソースロード
                m_classlibText = Assembly.Load("YTTextResource");
                m_resourcesText = new ResourceManager("YTTextResource", m_classlibText);

                // 画像用のリソースロード
                m_classlibImage = Assembly.Load("YTImageResource");
                m_resourcesImage = new ResourceManager("YTImageResource", m_classlibImage);
            }
            // サテライトアセンブリがない場合は、起動できません
            catch (Exception)
            {
                // Any load failure is replaced by an exception with a message in the user's
                // language. The original exception is not kept.
                Dictionary<string, string> dcErrorMsgs = new Dictionary<string, string>();
                Dictionary<string, string> dcCaption = new Dictionary<string, string>();
                // These three arrays are parallel, so index i of each must belong to the same
                // language. Dictionary.Add throws on a duplicate key.
                string[] strKeys =
                {
                    "ja",
                    "en",
                    "de",
                    "fr",
                    "zh-CHS",
                    "es"
                };

                string[] strErrorMsgs =
                {
                    "アプリケーションが壊れています。マニュアルにしたがって、アプリケーションを再度インストールしてください。",
                    "Application has been destroyed. Follow the instructions in the manual and re-install the application.",
                    "Die Anwendung ist zerstört worden. Folgen Sie den Anweisungen im Handbuch, um die Anwendung erneut zu installieren.",
                    "L'application a été détruite. Suivez les instructions du mode d'emploi et réinstallez l'application.",
                    "应用程序已坏。请按照说明书中的指示重新安装应用程序。",
                    "La aplicación ha sido destruida. Siga las instrucciones del manual y reinstale la aplicación."
                };

                string[] strCaption =
                {
                    "起動エラー",
                    "Start error",
                    "Startfehler",
                    "Erreur de démarrage",
                    "启动出错",
                    "Error de inicio"
                };

                for (int nIndex1 = 0; nIndex1 < strKeys.Length; nIndex1++)
                {
                    dcErrorMsgs.Add(strKeys[nIndex1], strErrorMsgs[nIndex1]);
                    dcCaption.Add(strKeys[nIndex1], strCaption[nIndex1]);
                } // for

                // システム言語の取得
                string strLanguageName = Util.Culture.CurrentCultureInfo.GetLanguageName();
                // The dictionaries compare keys case-sensitively, while IsSupportLanguage ignores
                // case. The keys here must therefore match what GetLanguageName returns, such as
                // "zh-CHS". Unsupported languages fall back to Japanese.
                if (!IsSupportLanguage(strLanguageName)) strLanguageName = "ja";

                string strCaptionValue = dcCaption[strLanguageName];
                string strMssageValue = dcErrorMsgs[strLanguageName];

                Exception localException = new Exception(strMssageValue);
                // Callers read the dialog title from Data["Caption"]. The message is in Message.
                localException.Data.Add("Caption", strCaptionValue);
                throw localException;

            } // catch
        } // constructor

        private void CResourceReader_Destroy()
        {
        }

        public Image GetSearchImage()
        {
            Image LSearchImage = null;
            // GetObject returns null when the resource is missing, so this returns null rather
            // than throwing. Any other type throws InvalidCastException.
            LSearchImage = (Image)m_resourcesImage.GetObject("SearchImage");
            return LSearchImage;
        }

        // サムネイルを取得できなかった場合のイメージを返します
        public Image GetFailThumbnailImage()
        {
            Image LFailImage = null;
            LFailImage = (Image)m_resourcesImage.GetObject("FailThumbnailImage");
            return LFailImage;
        }

        // システムのリソース言語名を返します
        public bool GetLangName(ref string strLangName)
        {
            // strLangName is assigned even when the result is false.
            strLangName = GetLangName();
            return IsSupportLanguage(strLangName);
        }

        public string GetLangName()
        {
            string strLangName = null;
            // This is the language the text resource assembly declares under "Lang", not the
            // system culture.
            strLangName = m_resourcesText.GetString("Lang");
            return strLangName;
        }

        public bool IsSupportLanguage(string strLangName)
        {
            string[] strSupportLangList =
	        {
		        "ja",	// Japanese
		        "en",	// English
		        "de",	// German
		        "fr",	// French
		        "zh-CHS",	// Chinese
		        "es"	// Spanish
            };

            // Both sides are lowered, so "EN" and "zh-chs" match. A null argument throws
            // NullReferenceException.
            strLangName = strLangName.ToLower();

            foreach (string Value in strSupportLangList)
            {
                if (string.Compare(strLangName, Value.ToLower()) == 0)
                {
                    return true;
                } // if
            } // foreach

            return false;
        }

        public string GetResourceString(string strKeyName)
        {
            string strString = null;
            // Returns null when the key is not in the text resources.
            strString = (string)m_resourcesText.GetString(strKeyName);

            return strString;
        }

        public Icon GetAppIcon()
        {
            Icon AppIcon = null;
            ResourceManager ResourceAppIcon = null;

            // This uses a separate ResourceManager over the same assembly and base name as
            // m_resourcesImage, so it finds the same "AppIcon" entry.
            ResourceAppIcon = new ResourceManager("YTImageResource", m_classlibImage);
            AppIcon = (Icon)ResourceAppIcon.GetObject("AppIcon");
            return AppIcon;
        }

        #region Dispose パターン
        // Implement IDisposable.
        // Do not make this method virtual.
        // A derived class should not be able to override this method.
        public void Dispose()
        {
            Dispose(true);
            // This object will be cleaned up by the Dispose method.
            // Therefore, you should call GC.SupressFinalize to
            // take this object off the finalization queue
            // and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the
        // runtime from inside the finalizer and you should not reference
        // other objects. Only unmanaged resources can be disposed.
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Release disposable objects used by this instance here.
                CResourceReader_Destroy();
            }
        }
        #endregion

    } // CResourceReader

} // Util.Resource
