/*
 * Saves the diagnosis state held by FunctionManager.DiagnosisManager as named keys in history
 * sections, and loads it back. InitSectionData maps each section name to a writer in _dicUpdateTo
 * and to a reader in _dicUpdateFrom. Writers turn model values into strings with AddData. Readers
 * use GetData and assign a value only when it is non-null, and they swallow number and term-list
 * parse failures, so a bad value leaves the model as it was. HistoryDiagnosisDataFront2014 uses
 * the same scheme, adds a maker section and splits the motor into controller, torque and parts
 * keys.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Keys prefixed Sw, Mt and Bt in the Step1 and Step2 handlers carry ControlData,
    /// MotorControllerData and BatteryData, in that order.
    /// </summary>
    internal class HistoryDiagnosisData : HistoryFuncData
    {
        /// <summary>
        /// Builds a three-line banner in TitleComment. Each line starts with a semicolon and ends
        /// with HistoryData.NewLineCode.
        /// </summary>
        public HistoryDiagnosisData(FunctionManager manager)
            : base(manager)
        {
            this.TitleComment = "";
            this.TitleComment += ";----------------------------" + HistoryData.NewLineCode;
            this.TitleComment += "; Diagnosis Information" + HistoryData.NewLineCode;
            this.TitleComment += ";----------------------------" + HistoryData.NewLineCode;
        }

        /// <summary>
        /// Registers five sections, each with a writer and a reader under the same name.
        /// DxInputMakerData is not registered here; HistoryDiagnosisDataFront2014 registers it.
        /// </summary>
        protected override void InitSectionData()
        {
            this._dicUpdateTo.Add("DxDate", new FuncSectionDelegate(FuncUpToDateData));
            this._dicUpdateTo.Add("DxStep1", new FuncSectionDelegate(FuncUpToStep1Data));
            this._dicUpdateTo.Add("DxStep2", new FuncSectionDelegate(FuncUpToStep2Data));
            this._dicUpdateTo.Add("DxInputPCTData", new FuncSectionDelegate(FuncUpToInputPCTData));
            this._dicUpdateTo.Add("DxInputData", new FuncSectionDelegate(FuncUpToInputData));
            this._dicUpdateFrom.Add("DxDate", new FuncSectionDelegate(FuncUpFromDateData));
            this._dicUpdateFrom.Add("DxStep1", new FuncSectionDelegate(FuncUpFromStep1Data));
            this._dicUpdateFrom.Add("DxStep2", new FuncSectionDelegate(FuncUpFromStep2Data));
            this._dicUpdateFrom.Add("DxInputPCTData", new FuncSectionDelegate(FuncUpFromInputPCTData));
            this._dicUpdateFrom.Add("DxInputData", new FuncSectionDelegate(FuncUpFromInputData));
        }

        /// <summary>
        /// Writes the check time in the fixed pattern yyyyMMddHHmmss, fourteen digits from year
        /// down to seconds, which is the exact pattern the reader expects.
        /// </summary>
        protected void FuncUpToDateData(string section)
        {
            AddData(section, "Date", this.FunctionManager.DiagnosisManager.DignosisCheckTime.ToString("yyyyMMddHHmmss"));
        }

        /// <summary>
        /// Uses the same pattern with the invariant culture, so the text reads back the same way
        /// whatever the machine's culture is. Text that does not match the pattern makes ParseExact
        /// throw FormatException, and nothing here catches it.
        /// </summary>
        protected void FuncUpFromDateData(string section)
        {
            string data = GetData(section, "Date");
            if (data != null)
                this.FunctionManager.DiagnosisManager.DignosisCheckTime = DateTime.ParseExact(data, "yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None);
        }

        /// <summary>
        /// Stores the result, error number and status of each of the three models. DxStatus is
        /// written as integer text so the reader can int.Parse it.
        /// </summary>
        protected void FuncUpToStep1Data(string section)
        {
            // UI表示中は更に上書きされている可能性があるのでModelから取る
            DiagnosisDataController check = this.FunctionManager.DiagnosisManager.ControlData;
            DiagnosisDataMotorController ct = this.FunctionManager.DiagnosisManager.MotorControllerData;
            DiagnosisDataBattery bt = this.FunctionManager.DiagnosisManager.BatteryData;

            AddData(section, "SwResult", check.DxResult);
            AddData(section, "SwErrNo", check.DxErrNo);
            AddData(section, "SwState", check.DxStatus.ToString());
            AddData(section, "MtResult", ct.DxResult);
            AddData(section, "MtErrNo", ct.DxErrNo);
            AddData(section, "MtState", ct.DxStatus.ToString());
            AddData(section, "BtResult", bt.DxResult);
            AddData(section, "BtErrNo", bt.DxErrNo);
            AddData(section, "BtState", bt.DxStatus.ToString());
        }

        /// <summary>
        /// Only the three State keys are read back; the Result and ErrNo keys that the writer
        /// stores are not restored.
        /// </summary>
        protected void FuncUpFromStep1Data(string section)
        {
            // Updateは使わないがロックされているはずなので書いておいてあげる
            // ここでの読み取りは意味ないかもしれない
            DiagnosisDataController check = this.FunctionManager.DiagnosisManager.ControlData;
            DiagnosisDataMotorController ct = this.FunctionManager.DiagnosisManager.MotorControllerData;
            DiagnosisDataBattery bt = this.FunctionManager.DiagnosisManager.BatteryData;

            string data = GetData(section, "SwState");
            if (data != null)
            {
                // An unparsable status is ignored, so the model keeps its current DxStatus.
                try { check.DxStatus = int.Parse(data); }
                catch
                { }
            }
            data = GetData(section, "MtState");
            if (data != null)
            {
                try { ct.DxStatus = int.Parse(data); }
                catch
                { }
            }
            data = GetData(section, "BtState");
            if (data != null)
            {
                try { bt.DxStatus = int.Parse(data); }
                catch
                { }
            }
        }

        /// <summary>
        /// For each model, writes the overall compensation code, the warranty terms as a comma
        /// list, and one answer per warranty check numbered from 1 (SwAnswer1, SwAnswer2 and so
        /// on). The count comes from GetWrCheckNum(true).
        /// </summary>
        protected void FuncUpToStep2Data(string section)
        {
            // UI表示中は更に上書きされている可能性があるのでModelから取る
            DiagnosisDataController check = this.FunctionManager.DiagnosisManager.ControlData;
            DiagnosisDataMotorController ct = this.FunctionManager.DiagnosisManager.MotorControllerData;
            DiagnosisDataBattery bt = this.FunctionManager.DiagnosisManager.BatteryData;

            // The ConvertCompensation overload is chosen by the type of WrResult. For a bool? the
            // code is 0 for true, 1 for false and 2 for unset.
            AddData(section, "SwCompensation", ConvertCompensation(check.WrResult).ToString());
            AddData(section, "SwCompensationTerm", ConvertFromTermMonth(check.WrTermMonth));
            for (int i = 0; i < check.GetWrCheckNum(true); i++)
            {
                string key = "SwAnswer" + (i + 1).ToString();
                AddData(section, key, ConvertCompensation(check.GetWrCheck(i)).ToString());
            }

            AddData(section, "MtCompensation", ConvertCompensation(ct.WrResult).ToString());
            AddData(section, "MtCompensationTerm", ConvertFromTermMonth(ct.WrTermMonth));
            for (int i = 0; i < ct.GetWrCheckNum(true); i++)
            {
                string key = "MtAnswer" + (i + 1).ToString();
                AddData(section, key, ConvertCompensation(ct.GetWrCheck(i)).ToString());
            }
            AddData(section, "BtCompensation", ConvertCompensation(bt.WrResult).ToString());
            AddData(section, "BtCompensationTerm", ConvertFromTermMonth(bt.WrTermMonth));
            for (int i = 0; i < bt.GetWrCheckNum(true); i++)
            {
                string key = "BtAnswer" + (i + 1).ToString();
                AddData(section, key, ConvertCompensation(bt.GetWrCheck(i)).ToString());
            }
        }

        /// <summary>
        /// Of the three compensation keys, only SwCompensation is read, and it does not restore
        /// WrResult. A value that decodes to true or false ("0" or "1") sets IsWrAutoCheck. "2", a
        /// null from GetData or any other text leaves it untouched.
        /// </summary>
        protected void FuncUpFromStep2Data(string section)
        {
            // Updateは使わないがロックされているはずなので書いておいてあげる
            // ここでの読み取りは意味ないかもしれない
            DiagnosisDataController check = this.FunctionManager.DiagnosisManager.ControlData;
            DiagnosisDataMotorController ct = this.FunctionManager.DiagnosisManager.MotorControllerData;
            DiagnosisDataBattery bt = this.FunctionManager.DiagnosisManager.BatteryData;

            string data = GetData(section, "SwCompensation");
            if (ConvertCompensation(data) != null)
                check.IsWrAutoCheck = true;
            data = GetData(section, "SwCompensationTerm");
            if (data != null)
            {
                // A malformed term list makes ConvertToTermMonth throw. The exception is
                // swallowed, so the previous WrTermMonth stays.
                try { check.WrTermMonth = ConvertToTermMonth(data); }
                catch
                { }
            }
            // The loop bound comes from the current model, not from the file. Saved answers beyond
            // GetWrCheckNum(true) are ignored, and answers that GetData returns as null leave
            // their check unchanged.
            for (int i = 0; i < check.GetWrCheckNum(true); i++)
            {
                string key = "SwAnswer" + (i + 1).ToString();
                data = GetData(section, key);
                if (data != null)
                {
                    // Any stored value other than "0" or "1" is set as null.
                    check.SetWrCheck(i, ConvertCompensation(data));
                }
            }

            data = GetData(section, "MtCompensationTerm");
            if (data != null)
            {
                try { ct.WrTermMonth = ConvertToTermMonth(data); }
                catch
                { }
            }
            for (int i = 0; i < ct.GetWrCheckNum(true); i++)
            {
                string key = "MtAnswer" + (i + 1).ToString();
                data = GetData(section, key);
                if (data != null)
                {
                    ct.SetWrCheck(i, ConvertCompensation(data));
                }
            }
            data = GetData(section, "BtCompensationTerm");
            if (data != null)
            {
                try { bt.WrTermMonth = ConvertToTermMonth(data); }
                catch
                { }
            }
            for (int i = 0; i < bt.GetWrCheckNum(true); i++)
            {
                string key = "BtAnswer" + (i + 1).ToString();
                data = GetData(section, key);
                if (data != null)
                {
                    bt.SetWrCheck(i, ConvertCompensation(data));
                }
            }
        }

        /// <summary>
        /// PCTMotorNo and PCTCustomerName are read from MotorControl rather than DiagnosisManager,
        /// and FuncUpFromInputPCTData does not restore them.
        /// </summary>
        protected void FuncUpToInputPCTData(string section)
        {
            AddData(section, "PCTControlNo", this.FunctionManager.DiagnosisManager.PCTControlNo.ToString());
            AddData(section, "PCTMotorNo", this.FunctionManager.MotorControl.UnitNo);
            AddData(section, "PCTCustomerName", this.FunctionManager.MotorControl.GetCustomerNumberName());
            AddData(section, "PCTBatteryNo", this.FunctionManager.DiagnosisManager.PCTBatteryNo.ToString());
        }

        protected void FuncUpFromInputPCTData(string section)
        {
            // 基本情報作り直しがあるのでこの時点でセットしてもあまり意味ないかもだが
            // でもここでデータを入れないと残らない
            string data = GetData(section, "PCTControlNo");
            // Only the control and battery numbers are assigned back, as the raw strings from the
            // file.
            if (data != null)
            {
                this.FunctionManager.DiagnosisManager.PCTControlNo = data;
            }
            data = GetData(section, "PCTBatteryNo");
            if (data != null)
            {
                this.FunctionManager.DiagnosisManager.PCTBatteryNo = data;
            }
        }

        /// <summary>
        /// Writes the first user maker info string from MotorControl. Only
        /// HistoryDiagnosisDataFront2014 registers it, under DxInputMakerData.
        /// </summary>
        protected void FuncUpToInputMakerData(string section)
        {
            AddData(section, "MakerInfo1", this.FunctionManager.MotorControl.PLUsrMakerInfo1);
        }

        protected void FuncUpFromInputMakerData(string section)
        {
            // PLデータ読み込みをしているときはModelが更新されていない
            // ここで読み込んでも仕方がないので何もしない
        }

        /// <summary>
        /// The memo goes through ConvertFromMemo, so the stored value has no real CR or LF
        /// characters.
        /// </summary>
        protected void FuncUpToInputData(string section)
        {
            AddData(section, "CustomerName", this.FunctionManager.DiagnosisManager.CustomerName);
            AddData(section, "ReportNo", this.FunctionManager.DiagnosisManager.ReportNo);
            AddData(section, "SwNo", this.FunctionManager.DiagnosisManager.ControlNo);
            AddData(section, "MtNo", this.FunctionManager.DiagnosisManager.MotorNo);
            AddData(section, "BtNo", this.FunctionManager.DiagnosisManager.BatteryNo);
            AddData(section, "Memo", ConvertFromMemo(this.FunctionManager.DiagnosisManager.Memo));
        }

        /// <summary>
        /// Each field is assigned only when GetData returns non-null. The memo is unescaped so that
        /// the stored \r\n text becomes Environment.NewLine again.
        /// </summary>
        protected void FuncUpFromInputData(string section)
        {
            // 基本情報作り直しがあるのでこの時点でセットしてもあまり意味ないかもだが
            // でもここでデータを入れないと残らない
            string data = GetData(section, "CustomerName");
            if (data != null)
            {
                this.FunctionManager.DiagnosisManager.CustomerName = data;
            }
            data = GetData(section, "ReportNo");
            if (data != null)
            {
                this.FunctionManager.DiagnosisManager.ReportNo = data;
            }
            data = GetData(section, "SwNo");
            if (data != null)
            {
                this.FunctionManager.DiagnosisManager.ControlNo = data;
            }
            data = GetData(section, "MtNo");
            if (data != null)
            {
                this.FunctionManager.DiagnosisManager.MotorNo = data;
            }
            data = GetData(section, "BtNo");
            if (data != null)
            {
                this.FunctionManager.DiagnosisManager.BatteryNo = data;
            }
            data = GetData(section, "Memo");
            if (data != null)
            {
                this.FunctionManager.DiagnosisManager.Memo = ConvertToMemo(data);
            }
        }

        /// <summary>
        /// Encodes a tri-state answer: true gives 0, false gives 1, null gives 2. The string
        /// overload maps 0 and 1 back and maps 2 to null, so every value survives the round trip.
        /// </summary>
        protected int ConvertCompensation(bool? ret)
        {
            if (ret == null)
                return 2;
            else if (ret.Value)
                return 0;
            else
                return 1;
        }

        /// <summary>
        /// Writes the enum's underlying integer, so the stored number depends on the member values
        /// declared in DiagnosisCompensationResult.
        /// </summary>
        protected int ConvertCompensation(DiagnosisCompensationResult ret)
        {
            return (int)ret;
        }

        /// <summary>
        /// Inverse of the bool? overload. "0" gives true and "1" gives false. "2", any other
        /// number, non-numeric text and null (TryParse fails on null) all give null.
        /// </summary>
        protected bool? ConvertCompensation(string data)
        {
            int iData;
            if (!int.TryParse(data, out iData))
                return null;

            if (iData == 0)
                return true;
            else if (1 == iData)
                return false;
            else
                return null;
        }

        /// <summary>
        /// Joins each term as Start-End, separated by commas. For example, terms (0,12) and (12,24)
        /// become "0-12,12-24", and an empty array gives an empty string.
        /// </summary>
        protected string ConvertFromTermMonth(DiagnosisWarrantyTermMonth[] list)
        {
            string data = "";
            foreach (DiagnosisWarrantyTermMonth month in list)
            {
                // Each entry adds at least one dash, so data is empty only before the first term.
                // That puts a comma before every term except the first.
                if (!String.IsNullOrEmpty(data))
                    data += ",";
                data += string.Format("{0}-{1}", month.Start, month.End);
            }
            return data;
        }

        /// <summary>
        /// Reverses ConvertFromTermMonth: "0-12,12-24" yields (0,12) and (12,24). A part with no
        /// dash, such as "36", becomes (0,36). Text after a second dash is ignored. Empty or
        /// non-numeric parts make int.Parse throw, and the callers catch this and keep the previous
        /// terms.
        /// </summary>
        protected DiagnosisWarrantyTermMonth[] ConvertToTermMonth(string data)
        {
            List<DiagnosisWarrantyTermMonth> list = new List<DiagnosisWarrantyTermMonth>();

            string[] arrTermMonth = data.Split(',');
            foreach (string termMonth in arrTermMonth)
            {
                string[] startend = termMonth.Split('-');
                if (2 > startend.Length)
                    list.Add(new DiagnosisWarrantyTermMonth(0, int.Parse(startend[0])));
                else
                    list.Add(new DiagnosisWarrantyTermMonth(int.Parse(startend[0]), int.Parse(startend[1])));
            }

            return list.ToArray();
        }

        /// <summary>
        /// Replaces real line breaks with the four-character text \r\n. CRLF pairs go first so each
        /// pair becomes one escape rather than two. Lone CR and then lone LF follow, and the escape
        /// text contains neither character, so the later steps leave it alone. "a\r\nb", "a\rb" and
        /// "a\nb" each end up as one escape between a and b.
        /// </summary>
        protected string ConvertFromMemo(string data)
        {
            data = data.Replace("\r\n", @"\r\n");
            data = data.Replace("\r", @"\r\n");
            data = data.Replace("\n", @"\r\n");
            return data;
        }

        /// <summary>
        /// Turns each escaped \r\n back into Environment.NewLine. A memo that held that literal
        /// text to begin with also comes back as a line break.
        /// </summary>
        protected string ConvertToMemo(string data)
        {
            data = data.Replace(@"\r\n", Environment.NewLine);
            return data;
        }
    }

    /// <summary>
    /// Stores the motor as three models under MtCt (MotorControllerData), MtTr (MotorTorqueData)
    /// and MtMt (MotorPartsData), and adds the maker section. The date, PCT and input sections
    /// reuse the base handlers.
    /// </summary>
    internal class HistoryDiagnosisDataFront2014 : HistoryDiagnosisData
    {
        public HistoryDiagnosisDataFront2014(FunctionManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Registers its own full table without calling the base version, so Step1 and Step2 here
        /// go to the Front2014 handlers and DxInputMakerData is added.
        /// </summary>
        protected override void InitSectionData()
        {
            this._dicUpdateTo.Add("DxDate", new FuncSectionDelegate(FuncUpToDateData));
            this._dicUpdateTo.Add("DxStep1", new FuncSectionDelegate(FuncUpToStep1DataFront2014));
            this._dicUpdateTo.Add("DxStep2", new FuncSectionDelegate(FuncUpToStep2DataFront2014));
            this._dicUpdateTo.Add("DxInputPCTData", new FuncSectionDelegate(FuncUpToInputPCTData));
            this._dicUpdateTo.Add("DxInputMakerData", new FuncSectionDelegate(FuncUpToInputMakerData));
            this._dicUpdateTo.Add("DxInputData", new FuncSectionDelegate(FuncUpToInputData));
            this._dicUpdateFrom.Add("DxDate", new FuncSectionDelegate(FuncUpFromDateData));
            this._dicUpdateFrom.Add("DxStep1", new FuncSectionDelegate(FuncUpFromStep1DataFront2014));
            this._dicUpdateFrom.Add("DxStep2", new FuncSectionDelegate(FuncUpFromStep2DataFront2014));
            this._dicUpdateFrom.Add("DxInputPCTData", new FuncSectionDelegate(FuncUpFromInputPCTData));
            this._dicUpdateFrom.Add("DxInputMakerData", new FuncSectionDelegate(FuncUpFromInputMakerData));
            this._dicUpdateFrom.Add("DxInputData", new FuncSectionDelegate(FuncUpFromInputData));
        }

        /// <summary>
        /// Same layout as the base Step1 writer, with the motor split into MtCt, MtTr and MtMt
        /// keys.
        /// </summary>
        protected void FuncUpToStep1DataFront2014(string section)
        {
            // UI表示中は更に上書きされている可能性があるのでModelから取る
            DiagnosisDataController check = this.FunctionManager.DiagnosisManager.ControlData;
            DiagnosisDataMotorController ct = this.FunctionManager.DiagnosisManager.MotorControllerData;
            DiagnosisDataMotorTorque tr = this.FunctionManager.DiagnosisManager.MotorTorqueData;
            DiagnosisDataMotorParts mt = this.FunctionManager.DiagnosisManager.MotorPartsData;
            DiagnosisDataBattery bt = this.FunctionManager.DiagnosisManager.BatteryData;

            AddData(section, "SwResult", check.DxResult);
            AddData(section, "SwErrNo", check.DxErrNo);
            AddData(section, "SwState", check.DxStatus.ToString());
            AddData(section, "MtCtResult", ct.DxResult);
            AddData(section, "MtCtErrNo", ct.DxErrNo);
            AddData(section, "MtCtState", ct.DxStatus.ToString());
            // Torque keys are written only when MotorControl reports a torque sensor, so a motor
            // without one produces no MtTr entries.
            if (this.FunctionManager.MotorControl.TorqueSensor)
            {
                AddData(section, "MtTrResult", tr.DxResult);
                AddData(section, "MtTrErrNo", tr.DxErrNo);
                AddData(section, "MtTrState", tr.DxStatus.ToString());
            }
            AddData(section, "MtMtResult", mt.DxResult);
            AddData(section, "MtMtErrNo", mt.DxErrNo);
            AddData(section, "MtMtState", mt.DxStatus.ToString());
            AddData(section, "BtResult", bt.DxResult);
            AddData(section, "BtErrNo", bt.DxErrNo);
            AddData(section, "BtState", bt.DxStatus.ToString());
        }

        /// <summary>
        /// Restores only the State keys. MtTr is read without checking TorqueSensor, and a null
        /// from GetData leaves the torque status as it was.
        /// </summary>
        protected void FuncUpFromStep1DataFront2014(string section)
        {
            // Updateは使わないがロックされているはずなので書いておいてあげる
            // ここでの読み取りは意味ないかもしれない
            DiagnosisDataController check = this.FunctionManager.DiagnosisManager.ControlData;
            DiagnosisDataMotorController ct = this.FunctionManager.DiagnosisManager.MotorControllerData;
            DiagnosisDataMotorTorque tr = this.FunctionManager.DiagnosisManager.MotorTorqueData;
            DiagnosisDataMotorParts mt = this.FunctionManager.DiagnosisManager.MotorPartsData;
            DiagnosisDataBattery bt = this.FunctionManager.DiagnosisManager.BatteryData;

            string data = GetData(section, "SwState");
            if (data != null)
            {
                try { check.DxStatus = int.Parse(data); }
                catch
                { }
            }
            data = GetData(section, "MtCtState");
            if (data != null)
            {
                try { ct.DxStatus = int.Parse(data); }
                catch
                { }
            }
            data = GetData(section, "MtTrState");
            if (data != null)
            {
                try { tr.DxStatus = int.Parse(data); }
                catch
                { }
            }
            data = GetData(section, "MtMtState");
            if (data != null)
            {
                try { mt.DxStatus = int.Parse(data); }
                catch
                { }
            }
            data = GetData(section, "BtState");
            if (data != null)
            {
                try { bt.DxStatus = int.Parse(data); }
                catch
                { }
            }
        }

        /// <summary>
        /// Same as the base Step2 writer, with separate compensation, term and answer keys for
        /// MtCt, MtTr and MtMt. The MtTr group is written only when a torque sensor is present.
        /// </summary>
        protected void FuncUpToStep2DataFront2014(string section)
        {
            // UI表示中は更に上書きされている可能性があるのでModelから取る
            DiagnosisDataController check = this.FunctionManager.DiagnosisManager.ControlData;
            DiagnosisDataMotorController ct = this.FunctionManager.DiagnosisManager.MotorControllerData;
            DiagnosisDataMotorTorque tr = this.FunctionManager.DiagnosisManager.MotorTorqueData;
            DiagnosisDataMotorParts mt = this.FunctionManager.DiagnosisManager.MotorPartsData;
            DiagnosisDataBattery bt = this.FunctionManager.DiagnosisManager.BatteryData;

            AddData(section, "SwCompensation", ConvertCompensation(check.WrResult).ToString());
            AddData(section, "SwCompensationTerm", ConvertFromTermMonth(check.WrTermMonth));
            for (int i = 0; i < check.GetWrCheckNum(true); i++)
            {
                string key = "SwAnswer" + (i + 1).ToString();
                AddData(section, key, ConvertCompensation(check.GetWrCheck(i)).ToString());
            }

            AddData(section, "MtCtCompensation", ConvertCompensation(ct.WrResult).ToString());
            AddData(section, "MtCtCompensationTerm", ConvertFromTermMonth(ct.WrTermMonth));
            for (int i = 0; i < ct.GetWrCheckNum(true); i++)
            {
                string key = "MtCtAnswer" + (i + 1).ToString();
                AddData(section, key, ConvertCompensation(ct.GetWrCheck(i)).ToString());
            }

            if (this.FunctionManager.MotorControl.TorqueSensor)
            {
                AddData(section, "MtTrCompensation", ConvertCompensation(tr.WrResult).ToString());
                AddData(section, "MtTrCompensationTerm", ConvertFromTermMonth(tr.WrTermMonth));
                for (int i = 0; i < tr.GetWrCheckNum(true); i++)
                {
                    string key = "MtTrAnswer" + (i + 1).ToString();
                    AddData(section, key, ConvertCompensation(tr.GetWrCheck(i)).ToString());
                }
            }
            AddData(section, "MtMtCompensation", ConvertCompensation(mt.WrResult).ToString());
            AddData(section, "MtMtCompensationTerm", ConvertFromTermMonth(mt.WrTermMonth));
            for (int i = 0; i < mt.GetWrCheckNum(true); i++)
            {
                string key = "MtMtAnswer" + (i + 1).ToString();
                AddData(section, key, ConvertCompensation(mt.GetWrCheck(i)).ToString());
            }

            AddData(section, "BtCompensation", ConvertCompensation(bt.WrResult).ToString());
            AddData(section, "BtCompensationTerm", ConvertFromTermMonth(bt.WrTermMonth));
            for (int i = 0; i < bt.GetWrCheckNum(true); i++)
            {
                string key = "BtAnswer" + (i + 1).ToString();
                AddData(section, key, ConvertCompensation(bt.GetWrCheck(i)).ToString());
            }
        }

        /// <summary>
        /// Unlike the base reader, this reads no Compensation key, so IsWrAutoCheck is never set
        /// here; only terms and answers are restored.
        /// </summary>
        protected void FuncUpFromStep2DataFront2014(string section)
        {
            // Updateは使わないがロックされているはずなので書いておいてあげる
            // ここでの読み取りは意味ないかもしれない
            DiagnosisDataController check = this.FunctionManager.DiagnosisManager.ControlData;
            DiagnosisDataMotorController ct = this.FunctionManager.DiagnosisManager.MotorControllerData;
            DiagnosisDataMotorTorque tr = this.FunctionManager.DiagnosisManager.MotorTorqueData;
            DiagnosisDataMotorParts mt = this.FunctionManager.DiagnosisManager.MotorPartsData;
            DiagnosisDataBattery bt = this.FunctionManager.DiagnosisManager.BatteryData;

            string data = GetData(section, "SwCompensationTerm");
            if (data != null)
            {
                try { check.WrTermMonth = ConvertToTermMonth(data); }
                catch
                { }
            }
            for (int i = 0; i < check.GetWrCheckNum(true); i++)
            {
                string key = "SwAnswer" + (i + 1).ToString();
                data = GetData(section, key);
                if (data != null)
                {
                    check.SetWrCheck(i, ConvertCompensation(data));
                }
            }

            // Reads the MtCt names that the Front2014 writer uses, not the base Mt names.
            data = GetData(section, "MtCtCompensationTerm");
            if (data != null)
            {
                try { ct.WrTermMonth = ConvertToTermMonth(data); }
                catch
                { }
            }
            for (int i = 0; i < ct.GetWrCheckNum(true); i++)
            {
                string key = "MtCtAnswer" + (i + 1).ToString();
                data = GetData(section, key);
                if (data != null)
                {
                    ct.SetWrCheck(i, ConvertCompensation(data));
                }
            }

            data = GetData(section, "MtTrCompensationTerm");
            if (data != null)
            {
                try { tr.WrTermMonth = ConvertToTermMonth(data); }
                catch
                { }
            }
            // The torque answer count comes from tr itself, so it follows the current torque model
            // whether or not torque data was saved.
            for (int i = 0; i < tr.GetWrCheckNum(true); i++)
            {
                string key = "MtTrAnswer" + (i + 1).ToString();
                data = GetData(section, key);
                if (data != null)
                {
                    tr.SetWrCheck(i, ConvertCompensation(data));
                }
            }
            data = GetData(section, "MtMtCompensationTerm");
            if (data != null)
            {
                try { mt.WrTermMonth = ConvertToTermMonth(data); }
                catch
                { }
            }
            for (int i = 0; i < mt.GetWrCheckNum(true); i++)
            {
                string key = "MtMtAnswer" + (i + 1).ToString();
                data = GetData(section, key);
                if (data != null)
                {
                    mt.SetWrCheck(i, ConvertCompensation(data));
                }
            }

            data = GetData(section, "BtCompensationTerm");
            if (data != null)
            {
                try { bt.WrTermMonth = ConvertToTermMonth(data); }
                catch
                { }
            }
            for (int i = 0; i < bt.GetWrCheckNum(true); i++)
            {
                string key = "BtAnswer" + (i + 1).ToString();
                data = GetData(section, key);
                if (data != null)
                {
                    bt.SetWrCheck(i, ConvertCompensation(data));
                }
            }
        }
    }
}
