/*
 * Picks a parameter-file loader from the VERSION value on the file's first line and from the
 * connected motor type. The chosen loader fills the request result, and two assist values are then
 * clamped for 2017 GX0 and ENX0 motors. GetFileVersion runs first and returns 0 for any unreadable
 * or unversioned file, which routes to the oldest loader. LoadFileInfo reports false on any loader
 * failure or exception and does not throw.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager.Function.PeripheralLength
{
    using Lorvolin.Framework.View.Implement.Utility.Extensions;
    using Lorvolin.Framework.View.Interface;
    using System;
    using System.Runtime.CompilerServices;

    internal class LoadPrmFile
    {
        protected FunctionManager _funcManager;
        /// <summary>
        /// Prefix that marks the version line; GetFileVersion parses the text that follows its 8
        /// characters.
        /// </summary>
        private const string VALUE_VERSION = "VERSION=";

        public LoadPrmFile(FunctionManager funcManager)
        {
            this._funcManager = funcManager;
        }

        public bool LoadFileInfo(string path, ref RequestEventArgs e)
        {
            try
            {
                BaseLoadPrmFile file = null;
                int fileVersion = this.GetFileVersion(path);
                // The checks run from the newest version down. Versions 1 and 3 are shared, so the
                // motor type decides: version 3 goes to the 16M loader on Center2016_X1, to the
                // 16C loader on Center2016_X0, and to the 14 loader on any other motor. Version 0
                // goes to the 13 loader.
                if (fileVersion >= 12)
                {
                    file = new LoadPrmFile17CGx0model(this._funcManager);
                }
                else if (fileVersion >= 8)
                {
                    file = new LoadPrmFile17CMmodel(this._funcManager);
                }
                else if ((fileVersion == 6) || (fileVersion == 7) || ((this._funcManager.MotorApparatus == MotorApparatusType.Center2016_X1) && ((1 == fileVersion) || (3 == fileVersion))))
                {
                    file = new LoadPrmFile16Mmodel(this._funcManager);
                }
                else if ((fileVersion == 5) || ((this._funcManager.MotorApparatus == MotorApparatusType.Center2016_X0) && ((1 == fileVersion) || (3 == fileVersion))))
                {
                    file = new LoadPrmFile16Cmodel(this._funcManager);
                }
                else if (fileVersion > 0)
                {
                    file = new LoadPrmFile14model(this._funcManager);
                }
                else
                {
                    file = new LoadPrmFile13model(this._funcManager);
                }
                // The chosen loader writes its result into e.Data, and that result is read back
                // below only when the load succeeds.
                if (!file.LoadFileInfo(path, ref e))
                {
                    return false;
                }
                ResultParameter data = e.Data as ResultParameter;
                // Clamping applies only to a successful result (Parameter Success). Values out of range
                // for the motor are pulled to its Min and Max and are not rejected.
                if ((data != null) && (data.Parameter == ResultParamType.Success))
                {
                    // Only the 2017 GX0 and ENX0 motors get the range pull; other motor types keep
                    // the loaded values unchanged.
                    switch (this._funcManager.MotorApparatus)
                    {
                        case MotorApparatusType.Center2017_GX0:
                        case MotorApparatusType.Center2017_ENX0:
                        {
                            PeripheralLengthParameter value = data.Value as PeripheralLengthParameter;
                            if (value != null)
                            {
                                MotorControl motorControl = this._funcManager.MotorControl;
                                value.StartUpAssistMode = value.StartUpAssistMode.Within(motorControl.StartUpAssistModeMin, motorControl.StartUpAssistModeMax);
                                value.AssistStopCapacity = value.AssistStopCapacity.Within(motorControl.AssistStopCapacityMin, motorControl.AssistStopCapacityMax);
                            }
                            break;
                        }
                    }
                }
                return true;
            }
            catch
            {
            }
            // Any exception from version reading, loader construction or loading ends here as
            // false.
            return false;
        }

        /// <summary>
        /// Reads only the first line. For example "VERSION= 12" is trimmed, contains the prefix,
        /// leaves " 12" after the prefix length, and parses to 12. An empty file, a first line
        /// without the prefix, or text that int.Parse rejects all yield 0.
        /// </summary>
        public int GetFileVersion(string path)
        {
            int num = 0;
            try
            {
                System.IO.StreamReader reader = new System.IO.StreamReader(path, System.Text.Encoding.Default);
                if (reader.Peek() >= 0)
                {
                    string str = reader.ReadLine();
                    str = str.Trim();
                    string str2 = VALUE_VERSION;
                    if (str.Contains(str2))
                    {
                        string str3 = str.Substring(str2.Length);
                        str3 = str3.Trim();
                        num = int.Parse(str3);
                    }
                }
                reader.Close();
            }
            catch
            {
            }
            return num;
        }
    }
}
