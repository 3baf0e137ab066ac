/*
 * Represents a DVD-Video menu button holding a color number, reached through IDVDVideoMenuButton.
 * The number starts at 1 and the setter keeps it within 1 to 3, raising a
 * ContentInformationException for anything else, so the stored value stays in that range.
 */
using System;
using System.Security;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo
{
    /// <summary>
    /// DVDVideoメニューボタンコンテンツを扱うクラスです。
    /// </summary>
    public class DVDVideoMenuButton : MenuButton, IDVDVideoMenuButton
    {
        /// <summary>配色番号</summary>
        protected int _colorNumber = 1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DVDVideoMenuButton()
            : base(ContentTypeList.DVDVideo.MenuButton, null, null)
        {
        }

        /// <summary>
        /// コンストラクタ（親コンテンツと、オーナーを指定する場合）
        /// </summary>
        /// <param name="parent">ペアレントコンテンツへの参照を設定します。</param>
        /// <param name="owner">オーナーコンテンツへの参照を設定します。</param>
        public DVDVideoMenuButton(IContent parent, IContent owner)
            : base(ContentTypeList.DVDVideo.MenuButton, parent, owner)
        {
        }

        #region IDVDVideoMenuButton メンバ

        /// <summary>
        /// Reads and writes are both preceded by the disposal check and done under _lockObj.
        /// </summary>
        int IDVDVideoMenuButton.ColorNumber
        {
            get
                {
                ThrowExceptionIfDisposed();
                int result;
                lock (_lockObj)
                {
                    result = _colorNumber;
                }
                return result;
            }
            set
                {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                    {
                    // Inclusive range 1 to 3: values 1, 2 and 3 are stored, while 0, 4 or any
                    // negative number is rejected.
                    if (value < 1 || value > 3)
                    {
                        // The exception is thrown before the assignment, so a rejected value
                        // leaves the previous color number in place; the inner ArgumentException
                        // marks it as an argument error.
                        throw new ContentInformationException(
                            "Invalid button color number",
                            System.Reflection.MethodInfo.GetCurrentMethod(),
                            new ArgumentException()
                        );
                    }
                    _colorNumber = value;
                }
            }
        }

        #endregion // IDVDVideoMenuButton メンバ
    }
}
