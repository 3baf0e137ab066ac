/*
 * Applies fonts named in the common string resource to WinForms controls. Each public entry point
 * fetches the font name and a size string from ResourceFactory.GetCommonString(), parses the size
 * to a float and passes them, with FontStyle.Regular, either to SetFont for one control or to
 * SetAllControlFont for every control nested under a target. Any exception along the way is
 * swallowed, so a missing resource or a bad size leaves the fonts as they were.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.Common;
using System.Drawing;
using System.Collections;

namespace Lorvolin.Framework.View.Implement.Utility
{
    /// <summary>
    /// フォント設定用ユーティリティクラス
    /// </summary>
    public class FontUtil
    {
        /// <summary>
        /// Windows標準のDPI値 
        /// </summary>
        protected const float defaultDPI = 96.0F;

        private Control _baseForm = default(Control);
        protected float nowDPI = defaultDPI;

        public FontUtil(Control form)
        {
            _baseForm = form;
        }

        #region フォント一括設定関数
        /// <summary>
        /// The three one-argument initializers differ only in which resource pair they read (large,
        /// small or normal) before delegating to the four-argument InitializeAllControlFont.
        /// </summary>
        public virtual void InitializeAllControlLargeFont(Control target)
        {
            try
            {
                ICommonString comString = ResourceFactory.GetCommonString();
                InitializeAllControlFont(target, comString.BaseLargetFontName, comString.BaseLargelFontSize);
            }
            catch
            {
                //何もしない
            }
        }

        public virtual void InitializeAllControlSmallFont(Control target)
        {
            try
            {
                ICommonString comString = ResourceFactory.GetCommonString();
                this.InitializeAllControlFont(target, comString.BaseSmallFontName, comString.BaseSmallFontSize);
            }
            catch
            {
                //何もしない
            }
        }

        public virtual void InitializeAllControlFont(Control target)
        {
            try
            {
                ICommonString comString = ResourceFactory.GetCommonString();
                InitializeAllControlFont(target, comString.BaseNormalFontName, comString.BaseNormalFontSize);
            }
            catch
            {
                //何もしない
            }
        }
        #endregion

        #region フォント設定関数
        /// <summary>
        /// float.Parse uses the current culture, so a size such as "9.75" parses only where "." is
        /// the decimal separator; a parse failure is swallowed and no control is changed.
        /// </summary>
        public virtual void InitializeAllControlFont(Control target, string fontName, string fontSize)
        {
            try
            {
                this.SetAllControlFont(target, fontName, float.Parse(fontSize), FontStyle.Regular);
            }
            catch
            {
                //何もしない
            }
        }

        /// <summary>
        /// Unlike the InitializeAllControl methods, these Set methods change only target itself and
        /// none of its children.
        /// </summary>
        public void SetLargeFont(Control target)
        {
            try
            {
                ICommonString comString = ResourceFactory.GetCommonString();
                SetFont(target, comString.BaseLargetFontName, float.Parse(comString.BaseLargelFontSize), FontStyle.Regular);
            }
            catch
            {
                //何もしない
            }
        }

        public void SetNormalFont(Control target)
        {
            try
            {
                ICommonString comString = ResourceFactory.GetCommonString();
                SetFont(target, comString.BaseNormalFontName, float.Parse(comString.BaseNormalFontSize), FontStyle.Regular);
            }
            catch
            {
                //何もしない
            }
        }

        public void SetSmallFont(Control target)
        {
            try
            {
                ICommonString comString = ResourceFactory.GetCommonString();
                SetFont(target, comString.BaseSmallFontName, float.Parse(comString.BaseSmallFontSize), FontStyle.Regular);
            }
            catch
            {
                //何もしない
            }
        }

        public void SetMicroFont(Control target)
        {
            try
            {
                ICommonString comString = ResourceFactory.GetCommonString();
                SetFont(target, comString.BaseMicroFontName, float.Parse(comString.BaseMicroFontSize), FontStyle.Regular);
            }
            catch
            {
                //何もしない
            }
        }

        public void SetUnitSmallFont(Control target)
        {
            try
            {
                ICommonString comString = ResourceFactory.GetCommonString();
                SetFont(target, comString.UnitSmallFontName, float.Parse(comString.UnitSmallFontSize), FontStyle.Regular);
            }
            catch
            {
                //何もしない
            }
        }

        protected void SetFont(Control target, string name, float size, FontStyle style)
        {
            // Each control gets its own new Font instance built from the name, size and style.
            target.Font = new Font(name, size, style);
        }

        protected void SetAllControlFont(Control target, string name, float size, FontStyle style)
        {
            try
            {
                // The array holds only the descendants of target, not target itself. If SetFont
                // throws partway through the loop, controls already visited keep the new font and
                // the rest keep their old one.
                Control[] controls = GetAllControls(target);
                foreach (Control control in controls)
                {
                    SetFont(control, name, size, style);
                }
            }
            catch
            {
                //何もしない
            }
        }

        /// <summary>
        /// Collects descendants recursively in depth-first pre-order: for a top with children A
        /// (which holds A1) and B, the result is [A, A1, B]. A control with no children yields an
        /// empty array.
        /// </summary>
        private Control[] GetAllControls(Control top)
        {
            ArrayList controlList = new ArrayList();

            foreach (Control control in top.Controls)
            {
                controlList.Add(control);
                controlList.AddRange(GetAllControls(control));
            }

            return (Control[])controlList.ToArray(typeof(Control));
        }
        #endregion
    }
}
