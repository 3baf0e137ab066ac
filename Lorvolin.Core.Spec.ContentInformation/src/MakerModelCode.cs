using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Globalization;

namespace Lorvolin.Core.Spec.ContentInformation
{
    #region Class: MakerModelCode [public]

    /// <summary>
    /// Provides the function for MakerName and ModelName.
    /// </summary>
    public static class MakerModelCode
    {
        #region Constructor

        /// <summary>
        /// Initializes the class.
        /// </summary>
        static MakerModelCode()
        {
            // The dictionaries are created before loading, so lookups work on empty tables if
            // loading adds nothing.
            _makerDictionary = new Dictionary<ushort, string>();
            _modelDictionary = new Dictionary<ushort, string>();

            // The XML file shares the library's path and name with an ".xml" extension.
            try {
                //  Get the full path name of content information xml file.
                string fileName = Path.ChangeExtension(Assembly.GetExecutingAssembly().Location, "xml");

                //  Initialize.
                Initialize(fileName);
            }
            catch (Exception e) {
                // Any load failure is rethrown from the static constructor, so the first use of
                // this class fails and later uses keep failing.
                throw new ContentInformationException(
                    e.Message,
                    MethodInfo.GetCurrentMethod(),
                    e);
            }
        }

        #endregion

        #region Maker

        /// <summary>
        /// Maker and MakerName list.
        /// </summary>
        static Dictionary<ushort, string> _makerDictionary;

        /// <summary>
        /// Return a string representing the specified parameter.
        /// </summary>
        /// <param name="makerID">a value of MakerID.</param>
        /// <returns>
        /// a string representing the specified parameter.<br />
        /// Empty if the specified value is unavailable.
        /// </returns>
        public static string GetMakerName(ushort makerID)
        {
            string result = "";
            // An unknown ID yields an empty string, never null.
            if (_makerDictionary.TryGetValue(makerID, out result)) {
                return result;
            }
            return "";
        }

        /// <summary>
        /// Return a value representing the specified parameter.
        /// </summary>
        /// <param name="makerName">a string of MakerName.</param>
        /// <returns>
        /// a value representing the specified parameter.<br />
        /// 0 if the specified value is unavailable.
        /// </returns>
        public static ushort GetMakerID(string makerName)
        {
            ushort makerId = 0;
            foreach (KeyValuePair<ushort, string> item in _makerDictionary) {
                // Names are compared ignoring case; the first match found is returned, and 0 means
                // no match.
                if (string.Compare(item.Value, makerName, true) == 0) {
                    makerId = item.Key;
                    break;
                }
            }
            return makerId;
        }

        #endregion

        #region Model

        /// <summary>
        /// Model and ModelName list.
        /// </summary>
        static Dictionary<ushort, string> _modelDictionary;

        /// <summary>
        /// Return a string representing the specified parameter.
        /// </summary>
        /// <param name="modelCode">a value of ModelCode.</param>
        /// <returns>
        /// a string representing the specified parameter.<br />
        /// Empty if the specified value is unavailable.
        /// </returns>
        public static string GetModelName(ushort modelCode)
        {
            string result = "";
            if (_modelDictionary.TryGetValue(modelCode, out result)) {
                // An unknown code yields an empty string, never null.
                return result;
            }
            return "";
        }

        /// <summary>
        /// Return a value representing the specified parameter.
        /// </summary>
        /// <param name="modelName">a string of ModelName.</param>
        /// <returns>
        /// a value representing the specified parameter.<br />
        /// 0 if the specified value is unavailable.
        /// </returns>
        public static ushort GetModelCode(string modelName)
        {
            ushort modelCode = 0;
            foreach (KeyValuePair<ushort, string> item in _modelDictionary) {
                // Names are compared ignoring case; the first match found is returned, and 0 means
                // no match.
                if (string.Compare(item.Value, modelName, true) == 0) {
                    modelCode = item.Key;
                    break;
                }
            }
            return modelCode;
        }

        #endregion

        #region Function

        /// <summary>
        /// Initialize.
        /// </summary>
        /// <param name="fileName">the full path name of the specified file.</param>
        static void Initialize(string fileName)
        {
            XmlTextReader reader = new XmlTextReader(fileName);
            // With no resolver set, external resources such as a DTD are not fetched while
            // reading.
            reader.XmlResolver = null;
            
            //	Clear the dictionaries.
			_makerDictionary.Clear();
			_modelDictionary.Clear();

            // Elements are read in a single forward pass, so "Maker" and "Model" elements may be
            // nested anywhere.
            while (reader.Read()) {
                //	Start tag.
                if (reader.NodeType == XmlNodeType.Element) {
					// Element names are matched ignoring case.
					if (string.Compare(reader.Name, "Maker", true) == 0) {
						//	Search the 'Maker' element.
						string strId = reader.GetAttribute("id");
						if (strId != null && strId.Length > 0) {
							string strName = reader.GetAttribute("name");
							if (strName != null && strName.Length > 0) {
								try {
									// The first two characters are dropped and the rest is parsed
									// as hexadecimal; an ID too short, non-hex or above 0xFFFF
									// throws and is skipped.
									_makerDictionary.Add(ushort.Parse(strId.Substring(2), NumberStyles.HexNumber), strName);
								} catch (Exception) {
									//	Skip an invalid or already added value.
								}
							}
						}
					} else if (string.Compare(reader.Name, "Model", true) == 0) {
						//	Search the 'Model' element.
						string strCode = reader.GetAttribute("code");
						if (strCode != null && strCode.Length > 0) {
							string strName = reader.GetAttribute("name");
							if (strName != null && strName.Length > 0) {
								try {
									// A duplicate code makes Add throw, so the first entry for
									// each code is kept and later ones are skipped.
									_modelDictionary.Add(ushort.Parse(strCode.Substring(2), NumberStyles.HexNumber), strName);
								} catch (Exception) {
									//	Skip an invalid or already added value.
								}
							}
						}
					}
				}
			}
        }
        #endregion
    }

    #endregion
}
