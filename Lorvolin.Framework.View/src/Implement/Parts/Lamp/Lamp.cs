/*
 * Shows a lamp as a picture box with one off image and a list of on images. SetImage(imgOFF,
 * imgON) supplies the images, Light switches between off and on, and ImageOnIndex chooses the on
 * image. All three go through the private SetImage or GetCurImageON, and UpdateImage never assigns
 * null, so a missing image leaves the previous picture showing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Lorvolin.Framework.View.Implement.Parts.Lamp
{
    public partial class Lamp : PictureBox
    {
        #region 公開プロパティ

        /// <summary>
        /// 点灯させる状態
        /// </summary>
        public bool Light { 
            get
            { 
                return this._lightOn; 
            }
            set
            {
                this._lightOn = value;
                SetImage();
            }
        }

        /// <summary>
        /// 点灯させるONイメージのindexの取得・設定
        /// </summary>
        public int ImageOnIndex
        {
            get
            {
                return this._idxON;
            }

            set
            {
                // Out-of-range values are dropped silently and the index keeps its old value.
                // Examples are 3 for a list of three images, or any value before an on list is
                // set.
                if (this._imgON == null || 0 > value || this._imgON.Count <= value)
                {
                    return;
                }
                this._idxON = value;

                // While the lamp is off only the index changes, and the chosen image appears when
                // Light becomes true.
                if (!this.Light)
                {
                    return;
                }

                base.Image = GetCurImageON();
            }
        }

        #endregion

        #region フィールド

        Image _imgOFF;
        List<Image> _imgON;
        bool _lightOn;
        /// <summary>
        /// -1 means no on image has been chosen yet, so GetCurImageON returns null for it.
        /// </summary>
        int _idxON = -1;
        #endregion

        public Lamp()
        {
            InitializeComponent();
            this._imgOFF = null;
            this._imgON = null;
            this.Light = false;
        }

        public void SetImage(Image imgOFF, List<Image> imgON)
        {
            this._imgOFF = imgOFF;
            this._imgON = imgON;
            if (this._imgON != null && 0 < this._imgON.Count)
            {
                // A null or empty list keeps the previous index, which GetCurImageON then checks
                // against the new list.
                this._idxON = 0;
            }
            SetImage();
        }

        private void SetImage()
        {
            if (this._lightOn)
            {
                UpdateImage(GetCurImageON());
            } else
            {
                UpdateImage(this._imgOFF);
            }
        }

        private Image GetCurImageON()
        {
            if (this._imgON == null || 0 > this._idxON || this._imgON.Count <= this._idxON)
            {
                return null;
            }

            return this._imgON[this._idxON];
        }

        private void UpdateImage(Image img)
        {
            if (img == null)
            {
                return;
            }
            base.Image = img;
        }
 

    }
}
