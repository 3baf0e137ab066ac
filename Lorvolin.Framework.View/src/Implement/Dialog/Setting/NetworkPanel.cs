/*
 * Hosts the network page of the settings dialog: the proxy mode, the proxy address and port, and
 * whether to check for updates at startup. On Load it translates the captions and copies the
 * current values from Manager into the controls. Checking a radio button raises one of the four
 * CheckedChanged handlers, which keep UseIEProxy and UseCustomProxy in step and enable or disable
 * the manual-proxy controls. UpdateSetting then uses those two flags, not the radio buttons, to
 * choose the proxy type. It validates the custom proxy input, writes back only the values that
 * differ, and records in IsModify whether anything changed. Manager must be set before the panel
 * loads.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using ISettingString = Lorvolin.Framework.View.Resource.Interface.MainForm.ISettingString;

namespace Lorvolin.Framework.View.Implement.Dialog.Setting
{
    /// <summary>
    /// 設定画面-ネットワークパネル
    /// </summary>
    public partial class NetworkPanel : UserControl, ISettingPanel
    {
        /// <summary>フォントユーティリティ</summary>
        private FontUtil _fontUtil;

        /// <summary>
        /// マネージャ
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// 設定が変更されているかのフラグ
        /// </summary>
        public bool IsModify { get; private set; }

        /// <summary>
        /// IEのプロキシを使用するかのフラグ
        /// </summary>
        public bool UseIEProxy { get; set; }

        /// <summary>
        /// 指定されたプロキシを使用するかのフラグ
        /// </summary>
        public bool UseCustomProxy { get; private set; }

        #region メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NetworkPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画面表示時の処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">EventArgs</param>
        private void NetworkPanel_Load(object sender, EventArgs e)
        {
            // The font swap runs only for a Korean LCID. The FontUtil is created once and reused
            // on later loads. Any failure here is ignored, so the caption and value setup below
            // still runs.
            try
            {
                // 現在の言語の取得
                int lcid = ResourceFactory.GetApplicationLcid();

                // 言語が韓国語の場合
                if (ResourceFactory.IsKoreanLCID(lcid))
                {
                    // フォントユーティリティが作成されていない場合
                    if (_fontUtil == null)
                    {
                        // 韓国語用のフォントユーティリティを作成
                        _fontUtil = new FontUtil(this);
                    }

                    // フォントユーティリティにフォント変更依頼
                    _fontUtil.InitializeAllControlFont(this);
                }
            }
            catch
            {
                // 何もしない
            }

            try
            {
                // These resource strings replace the Japanese captions set in the designer.
                ISettingString resStringSetting = ResourceFactory.GetMainFormStringManager().CreateSetting();
                _proxyGroupBox.Text = resStringSetting.SettingFunctionNetworkProxyGroupBox;
                _radioButtonIE.Text = resStringSetting.SettingFunctionNetworkRadioButtonIE;
                _radioButtonManual.Text = resStringSetting.SettingFunctionNetworkRadioButtonManual;
                _radioButtonNoProxy.Text = resStringSetting.SettingFunctionNetworkRadioButtonNoProxy;
                _radioButtonProxy.Text = resStringSetting.SettingFunctionNetworkRadioButtonProxy;
                _labelAddress.Text = resStringSetting.SettingFunctionNetworkLabelAddress;
                _labelPort.Text = resStringSetting.SettingFunctionNetworkLabelPort;
                _updateGroupBox.Text = resStringSetting.SettingFunctionNetworkUpdateGroupBox;
                _updateCheckBox.Text = resStringSetting.SettingFunctionNetworkUpdateCheckBox;
                _labelUpdateCheck.Text = resStringSetting.SettingFunctionNetworkLabelUpdateCheck;

                // WinForms groups radio buttons by their parent, so IE and Manual form one group
                // and NoProxy and Proxy form another. Each case checks one button in each group,
                // and each change raises the handlers that set the flags. A type not listed here
                // checks nothing, so both flags stay false.
                var type = Manager.ProxyType;
                switch (type)
                {
                    case UseProxyType.InternetExploer:
                        _radioButtonIE.Checked = true;
                        // NoProxy is also checked in IE mode. The inner group then has a
                        // selection, and UseCustomProxy stays false if the user later switches to
                        // Manual.
                        _radioButtonNoProxy.Checked = true;
                        break;

                    case UseProxyType.NotProxyServer:
                        _radioButtonManual.Checked = true;
                        _radioButtonNoProxy.Checked = true;
                        break;

                    case UseProxyType.UsePoroxyServer:
                        _radioButtonManual.Checked = true;
                        _radioButtonProxy.Checked = true;
                        break;
                }
                // Address and port are loaded for every proxy type, so stored custom values appear
                // even while their text boxes are disabled. If Manager is null, the exception is
                // swallowed after the captions have already been set.
                _textBoxAddress.Text = Manager.ProxyAddress;
                _textBoxPort.Text = Manager.ProxyPort;
                _updateCheckBox.Checked = Manager.CheckUpdateStartApplication;
            }
            catch
            {
                // 何もしない
            }
        }

        /// <summary>
        /// 設定値を更新する
        /// </summary>
        /// <returns>処理結果(true:正常に処理した false:異常が発生)</returns>
        public bool UpdateSetting()
        {
            try
            {
                // The result depends on UseIEProxy and UseCustomProxy, which the CheckedChanged
                // handlers keep current.
                bool modify = false;
                string address = _textBoxAddress.Text;
                string port = _textBoxPort.Text;
                // Input is validated only in custom-proxy mode. In IE or no-proxy mode, whatever
                // text is in the boxes is stored without checks.
                if (UseCustomProxy)
                {
                    IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                    // The address is checked before the port. The first failure shows a warning
                    // and returns false before Manager is touched.
                    if (!CheckProxyAddressData(address))
                    {
                        MessageUtil.Show(mainString.NetworkAddressError,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return false;
                    }
                    if (!CheckProxyPortData(port))
                    {
                        MessageUtil.Show(mainString.NetworkPortError,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return false;
                    }
                }

                // Precedence is IE first, then custom proxy, then no proxy.
                if (UseIEProxy)
                {
                    if (Manager.ProxyType != UseProxyType.InternetExploer)
                    {
                        modify = true;
                        Manager.ProxyType = UseProxyType.InternetExploer;
                    }
                }
                else
                {
                    if (!UseCustomProxy)
                    {
                        if (Manager.ProxyType != UseProxyType.NotProxyServer)
                        {
                            modify = true;
                            Manager.ProxyType = UseProxyType.NotProxyServer;
                        }
                    }
                    else if (UseCustomProxy)
                    {
                        if (Manager.ProxyType != UseProxyType.UsePoroxyServer)
                        {
                            modify = true;
                            Manager.ProxyType = UseProxyType.UsePoroxyServer;
                        }
                    }
                }

                // The comparison ignores case. Changing only "Proxy.Local" to "proxy.local" counts
                // as no change, and Manager keeps the old spelling. Address and port are stored
                // even when the chosen type does not use them.
                if (String.Compare(Manager.ProxyAddress, address, true) != 0)
                {
                    modify = true;
                    Manager.ProxyAddress = address;
                }
                if (String.Compare(Manager.ProxyPort, port, true) != 0)
                {
                    modify = true;
                    Manager.ProxyPort = port;
                }
                if (Manager.CheckUpdateStartApplication != _updateCheckBox.Checked)
                {
                    modify = true;
                    Manager.CheckUpdateStartApplication = _updateCheckBox.Checked;
                }
                // IsModify is replaced on every successful call. If an exception occurs earlier,
                // it keeps its previous value and the method still returns true.
                IsModify = modify;
            }
            catch
            {
                // 何もしない
            }
            return true;
        }

        /// <summary>
        /// プロキシアドレス入力チェック
        /// </summary>
        /// <param name="proxyAddress">入力値</param>
        /// <returns>チェック結果</returns>
        private bool CheckProxyAddressData(string proxyAddress)
        {
            if (String.IsNullOrEmpty(proxyAddress))
            {
                return false;
            }
            // 入力された文字列IPを.で分割
            string[] ary = proxyAddress.Split('.');
            if (ary != null && ary.Length == 4)
            {
                // IPアドレスとして解析できるか
                try
                {
                    foreach (string val in ary)
                    {
                        // 整数値に変換できるか
                        Convert.ToInt32(val);
                    }
                    IPAddress address;
                    return IPAddress.TryParse(proxyAddress, out address);
                }
                catch
                {
                }
            }
            try
            {
                // URIとして解析できるか
                proxyAddress = proxyAddress.Replace("http://", "");
                new WebProxy(proxyAddress, 80);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ポート入力チェック
        /// </summary>
        /// <param name="port">ポート番号</param>
        /// <returns>チェック結果</returns>
        private bool CheckProxyPortData(string port)
        {
            if (String.IsNullOrEmpty(port))
            {
                return false;
            }
            try
            {
                // 通信可能なポート番号か
                string address = "127.0.0.1";
                // Convert.ToInt32 throws for non-numeric text or values outside Int32. WebProxy
                // throws when the port is outside the URI port range, so "8080" passes and "70000"
                // fails. The loopback host only gives the constructor something to pair with the
                // port.
                int portVal = Convert.ToInt32(port);
                new WebProxy(address, portVal);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ラジオボタンの選択状態変更処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">EventArgs</param>
        private void _radioButtonIE_CheckedChanged(object sender, EventArgs e)
        {
            bool isEnabled = false;
            try
            {
                if (_radioButtonIE.Checked)
                {
                    isEnabled = true;
                }
                // UseIEProxy follows this button both when it is checked and when it is unchecked.
                UseIEProxy = isEnabled;
                _manualProxyGroupBox.Enabled = isEnabled;
                // Custom proxy is on only when IE is unchecked and Proxy is checked in the inner
                // group.
                UseCustomProxy = !isEnabled && _radioButtonProxy.Checked ? true : false;
                // Whatever was set above, the manual group ends up enabled exactly when IE is
                // unchecked.
                _manualProxyGroupBox.Enabled = !isEnabled;
            }
            catch
            {
                // 何もしない
            }
            // Writes the new state to the console as a trace.
            Console.WriteLine(String.Format("_radioButtonIE isEnabled={0}", isEnabled));
        }

        /// <summary>
        /// ラジオボタンの選択状態変更処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">EventArgs</param>
        private void _radioButtonManual_CheckedChanged(object sender, EventArgs e)
        {
            bool isEnabled = false;
            try
            {
                if (_radioButtonManual.Checked)
                {
                    isEnabled = true;
                }
                // Checking Manual turns IE mode off and enables the inner group. IE and Manual
                // share a group, so this and the IE handler both run on every switch and reach the
                // same state.
                UseIEProxy = !isEnabled;
                _manualProxyGroupBox.Enabled = isEnabled;
            }
            catch
            {
                // 何もしない
            }
            Console.WriteLine(String.Format("_radioButtonManual isEnabled={0}", isEnabled));
        }

        /// <summary>
        /// ラジオボタンの選択状態変更処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">EventArgs</param>
        private void _radioButtonNoProxy_CheckedChanged(object sender, EventArgs e)
        {
            bool isEnabled = false;
            try
            {
                if (_radioButtonNoProxy.Checked)
                {
                    isEnabled = true;
                }
                // Checking NoProxy turns custom mode off and disables the text boxes. Its partner
                // Proxy handler also runs and sets the matching state.
                UseCustomProxy = !isEnabled;
                SetCustomProxySettingEnable(!isEnabled);
            }
            catch
            {
                // 何もしない
            }
            Console.WriteLine(String.Format("_radioButtonNoProxy isEnabled={0}", isEnabled));
        }

        /// <summary>
        /// ラジオボタンの選択状態変更処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">EventArgs</param>
        private void _radioButtonProxy_CheckedChanged(object sender, EventArgs e)
        {
            bool isEnabled = false;
            try
            {
                if (_radioButtonProxy.Checked)
                {
                    isEnabled = true;
                }
                // UseCustomProxy follows this button directly. The inner group's enabled state is
                // managed separately by the IE and Manual handlers.
                UseCustomProxy = isEnabled;
                SetCustomProxySettingEnable(isEnabled);
            }
            catch
            {
                // 何もしない
            }
            Console.WriteLine(String.Format("_radioButtonProxy isEnabled={0}", isEnabled));
        }

        /// <summary>
        /// 指定したプロキシのパネル部品を活性/非活性します
        /// </summary>
        /// <param name="enable">活性フラグ</param>
        private void SetCustomProxySettingEnable(Boolean enable)
        {
            // Only the text boxes are toggled; the address and port labels stay enabled.
            _textBoxAddress.Enabled = enable;
            _textBoxPort.Enabled = enable;
        }

        #endregion
    }
}
