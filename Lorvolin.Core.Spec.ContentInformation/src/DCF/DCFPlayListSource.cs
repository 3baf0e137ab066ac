/*
 * Stores a DCF play list source's naming settings: a directory postfix, a file name prefix and a
 * first file name character. Each setter checks a value before storing it upper-cased. The postfix
 * must be five characters and the prefix four, each a letter, digit or underscore; null or empty
 * values are stored unchecked. Children are limited to DCF scene sources.
 */
using System;
using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation.DCF
{
    public class DCFPlayListSource : PlayListSource, IDCFPlayListSource
    {
        /// <summary>
        /// Null until set; a stored non-empty value always has five characters, and any letters in
        /// it are upper-cased.
        /// </summary>
        protected string _dirPostfixName;

        protected string _filePrefixName;

        protected char _fileNameFirstChar = 'P';

        public DCFPlayListSource()
            : base(ContentTypeList.DCF.PlayListSource, null, null)
        {
        }

        /// <summary>
        /// A null parent skips the check. Any other parent not of the DCF image source type throws
        /// a ContentInformationException naming its major type, after the base constructor has run.
        /// </summary>
        public DCFPlayListSource(IContent parent, IContent owner)
            : base(ContentTypeList.DCF.PlayListSource, parent, owner)
        {
            if ((parent != null) &&
                (parent.Type != ContentTypeList.DCF.ImageSource))
                throw (new ContentInformationException(
                    string.Format(
                        "Parent major type is invalid. ({0})",
                        parent.Type.MajorType.ToString()), MethodInfo.GetCurrentMethod()));
        }

        string IDCFPlayListSource.DirectoryNamePostfix
        {
            get { return (_dirPostfixName); }
            set
            {
                if ((value != null) &&
                    (value.Length > 0))
                {
                    if (value.Length != 5)
                        throw (new ContentInformationException(
                            "Invalid directory postfix name.", MethodInfo.GetCurrentMethod()));
                    char[] charList = value.ToCharArray();
                    // For example, "ab_12" passes and is stored as "AB_12", while "ab-12" throws
                    // at the hyphen.
                    for (int i = 0; i < charList.Length; i++)
                        if ((char.IsLetterOrDigit(charList[i]) == false) &&
                            (charList[i] != '_'))
                            throw (new ContentInformationException(
                                "Invalid character.", MethodInfo.GetCurrentMethod()));
                    // Assignment comes only after all checks pass, so a rejected value leaves the
                    // previous one in place.
                    _dirPostfixName = value.ToUpper();
                }
                else _dirPostfixName = value;
            }
        }

        string IDCFPlayListSource.FileNamePrefix
        {
            get { return (_filePrefixName); }
            set
            {
                if ((value != null) &&
                    (value.Length > 0))
                {
                    // Same rules as the postfix but four characters: "img_" becomes "IMG_", and
                    // "imgs1" fails the length check.
                    if (value.Length != 4)
                        throw (new ContentInformationException(
                            "Invalid file prefix name.", MethodInfo.GetCurrentMethod()));
                    char[] charList = value.ToCharArray();
                    for (int i = 0; i < charList.Length; i++)
                        if ((char.IsLetterOrDigit(charList[i]) == false) &&
                            (charList[i] != '_'))
                            throw (new ContentInformationException(
                                "Invalid character.", MethodInfo.GetCurrentMethod()));
                    _filePrefixName = value.ToUpper();
                }
                else _filePrefixName = value;
            }
        }

        char IDCFPlayListSource.FileNameFirstChar
        {
            get { return (_fileNameFirstChar); }
            set 
            {
                // Unlike the postfix and prefix, an underscore is rejected here; 'm' is stored as
                // 'M'.
                if (char.IsLetterOrDigit(value) == false)
                    throw (new ContentInformationException(
                        "Invalid character.", MethodInfo.GetCurrentMethod()));
                _fileNameFirstChar = char.ToUpper(value);
            }
        }

        /// <summary>
        /// New children are DCF scene sources with this object as both parent and owner.
        /// </summary>
        protected override IContent CreateChildContent()
        {
            return (new DCFSceneSource(this, this));
        }

        /// <summary>
        /// The base rule and an exact DCF scene source type must both hold.
        /// </summary>
        protected override bool IsCanInsert(IContent content)
        {
            return ((base.IsCanInsert(content)) &&
                    (content.Type == ContentTypeList.DCF.SceneSource));
        }
    }
}
