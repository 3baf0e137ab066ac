/*
 * Builds the product diagnosis panel: a result lamp plus one column per inspected item, chosen by
 * the connected motor type. InitializeControl fills _listDiagnosis in DiagnosisIndex order with
 * the total, then either the torque sensor or the crank rotation sensor in slot 1, then the wheel
 * sensor and an optional light. It also adds or removes the matching panels in the flow layout.
 * The start/stop button starts the worker in the other part of the class or asks it to stop,
 * waiting for it to finish. Resource text and fonts are applied on Load.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.MaintenanceSystem.View.External;
using Lorvolin.MaintenanceSystem.View.Utility;

#endregion

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
  /// <summary>
  /// 製品診断(モータ検査)クラスです
  /// </summary>
  /// <remarks>
  /// 作成日：2015-01-30
  /// </remarks>
  public partial class ProductDiagnosis : UserControl, IMotorControl, IMainPanel, IBaseFunction
  {
    /// <summary>通報用イベントハンドラ</summary>
    public event RequestEventHandler ActionEvent;

    /// <summary>管理クラス</summary>
    public FunctionManager Manager { get; set; }

    /// <summary>製品診断チェック有無</summary>
    private bool IsDiagnosis { get; set; }

    /// <summary>フォントユーティリティ</summary>
    private Lorvolin.Framework.View.Implement.Utility.FontUtil _fontUtil;

    /// <summary>ツールチップ</summary>
    private ToolTip _toolTip;

    /// <summary>製品診断モニタバリューChange時間間隔(ms)</summary>
    private static int _detectionInterval = 300;

    /// <summary>
    /// 製品診断表示項目Index
    /// </summary>
    private enum DiagnosisIndex
    {
      /// <summary>
      /// 製品診断チェック結果
      /// </summary>
      IDX_TOTAL = 0,
      /// <summary>
      /// トルクセンサー
      /// </summary>
      IDX_TORQUE_SENSOR = 1,
      /// <summary>
      /// クランク回転センサ
      /// </summary>
      IDX_ROTATE_SENSOR = 1,
      /// <summary>
      /// ホイールセンサ
      /// </summary>
      IDX_SPEED_SENSOR = 2,
      /// <summary>
      /// ライト点灯
      /// </summary>
      IDX_LIGHT  = 3,
      /// <summary>
      /// 表示項目数
      /// </summary>
      IDX_NUM  = 4, 
    }

    /// <summary>製品診断表示項目リスト</summary>
    private List<ProductDiagnosisBase> _listDiagnosis = new List<ProductDiagnosisBase>();

    /// <summary>コンストラクタ</summary>
    /// <param name="manager">管理クラス</param>
    /// <remarks>
    /// 作成日：2015-01-30
    /// </remarks>
    public ProductDiagnosis(FunctionManager manager)
    {
      // Must be set before InitializeControl, which reads Manager.MotorApparatus through
      // IsEnableTorqueSensor and IsEnableLight.
      Manager = manager;

      InitializeComponent();

      //コントロール初期化処理
      InitializeControl();
    }

    /// <summary>コントロールでハンドルが解放された時の処理を行います</summary>
    /// <param name="e">イベントデータ</param>
    /// <remarks>
    /// 作成日：2015-01-30
    /// </remarks>
    protected override void OnHandleDestroyed(EventArgs e)
    {
      // The tooltip is created in code rather than by the designer, so it is disposed here when
      // the handle goes away.
      if (_toolTip != null)
      {
        _toolTip.Dispose();
        _toolTip = null;
      }

      base.OnHandleDestroyed(e);
    }

    /// <summary>コントロールが最初に表示される直前に発生します</summary>
    /// <param name="sender">イベント発生元のコントロール</param>
    /// <param name="e">イベントデータ</param>
    /// <remarks>
    /// 作成日：2015-01-30
    /// </remarks>
    private void ProductDiagnosis_Load(object sender, EventArgs e)
    {
      // A failure while loading fonts or text is swallowed, leaving designer defaults on the
      // controls.
      try
      {
        //コントロールのリソースを初期化する
        InitializeResource();
      }
      catch
      {
      }
    }

    /// <summary>検査開始/停止ボタン押下イベント</summary>
    /// <param name="sender">イベント発生元のコントロール</param>
    /// <param name="e">イベントデータ</param>
    /// <remarks>
    /// 作成日：2015-01-30
    /// </remarks>
    private void _swTestButton_Click(object sender, EventArgs e)
    {
      var strPub = ResourceFactory.GetMainFormStringManager().CreateCommon().None;

      //処理待ち
      _swTestButton.Enabled = false;

      // IsDiagnosis chooses the action: false starts a run, true requests a stop.
      if (IsDiagnosis == false)
      {
        //製品診断チェックフラグ設定
        _isDiagnosisThread = true;
        // Both flags are set before the thread starts, so a close or a second click during
        // start-up already sees a running diagnosis.
        IsDiagnosis = true;

        //モーター検査ボタン作動前処理を行います
        if (ActionEvent != null)
        {
          RequestEventArgs eventData
            = new RequestEventArgs(RequestEventType.ProductTestPrepare);
          // ProductTestPrepare is raised on the UI thread before the worker exists; the worker
          // raises ProductTestStart afterwards.
          ActionEvent(this, ref eventData);
        }

        //モーターの製品診断処理スレッド生成
        _diagnosisThread = new Thread(new ParameterizedThreadStart(DoDiagnosisWorkThread));

        //製品診断スレッド開始
        _diagnosisThread.Start(this);
      }
      else
      {
        //製品診断チェックフラグ解除
        int cnt = 0;
        // Clearing IsDiagnosis before waiting changes the tooltip text the worker sets at its end
        // to the start wording.
        IsDiagnosis = false;

        // Polled by DiagnosisFunction; the worker then takes its normal ending, with the result
        // message and ProductTestEnd.
        _isStopProc = true;

        // Waits for the worker to clear _isDiagnosisThread, for at most 501 passes of 10 ms (about
        // 5 seconds). DoEvents keeps messages flowing while this thread waits.
        do
        {
          Application.DoEvents();

          System.Threading.Thread.Sleep(10);

          cnt++;
        } while (cnt <= 500 && _isDiagnosisThread == true);

        _diagnosisThread = null;

        // Resets the button here as well, in case the wait ended by timeout before the worker
        // reset it.
        UpdateSwitchTestMode(true);
        UpdateTestButtonTooltip();
        _swTestButton.Enabled = true;
      }
    }

    /// <summary>コントロールリソースを初期化します</summary>
    /// <remarks>
    /// 作成日：2015-01-30
    /// </remarks>
    public void InitializeResource()
    {
      try
      {
        // フォントを初期化
        _fontUtil = new Lorvolin.Framework.View.Implement.Utility.FontUtil(this);
        // Large font is applied to the button and every title label before their texts are set.
        _fontUtil.SetLargeFont(_swTestButton);
        _fontUtil.SetLargeFont(_labelResult);
        _fontUtil.SetLargeFont(_labelTitleTorqueSensor);
        _fontUtil.SetLargeFont(_labelTitleSettingSensor);
        _fontUtil.SetLargeFont(_labelTitleSpeedSensor);
        _fontUtil.SetLargeFont(_labelTitleLight);

        //UNIT取得
        var strUnit = ResourceFactory.GetMainFormStringManager().CreateUnit();

        //リソースから画面の文言を作成する
        IMainAreaString strMain = ResourceFactory.GetMainFormStringManager().CreateMainArea();

        //検査結果ラベル
        _labelResult.Text = strMain.MotorProductDiagnosisTestResult;
        //トルクセンサーラベル
        _labelTitleTorqueSensor.Text = strMain.MotorProductDiagnosisTorqueSensor;
        //クランク回転センサラベル
        _labelTitleSettingSensor.Text = strMain.MotorProductDiagnosisRotateSensor;
        //ホイールセンサラベル
        _labelTitleSpeedSensor.Text = strMain.MotorProductDiagnosisWheelSensor;
        //ライトラベル
        _labelTitleLight.Text = strMain.MotorProductDiagnosisLight;
        //試験モードボタンテキスト
        UpdateSwitchTestMode(true);
        UpdateTestButtonTooltip();
      }
      catch
      {
      }
    }

    /// <summary>
    /// 検査項目 ライトの表示有無　作動有無で制御
    /// </summary>
    private bool IsEnableLight()
    {
      //センター以外ではライト強制表示
      var motorType = this.Manager.MotorApparatus;
      // Only the four Center types listed below decide light display from settings; any other
      // motor type always shows the light.
      switch (motorType)
      {
        case MotorApparatusType.Center2016_X0:
        case MotorApparatusType.Center2017_X0:
        case MotorApparatusType.Center2017_ENX0:
        case MotorApparatusType.Center2017_GX0:
          break;
        default:
          return true;
      }

      MotorControl control = this.Manager.MotorControl;
      // For those Center types, any one of the four light flags being true shows the light; if all
      // are false the light item is left out.
      if (control.Light36VEnabled)
      {
        return true;
      }
      if (control.Light36V)
      {
        return true;
      }
      if (control.Light6VEnabled)
      {
        return true;
      }
      if (control.Light6V)
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// 検査項目 トルクセンサーとクランク回転センサーの表示有無　作動有無で制御
    /// </summary>
    /// <returns>true:トルクセンサー false:クランク回転センサ</returns>
    private bool IsEnableTorqueSensor()
    {
      //Front2014以外ではトルクセンサー表示
      var motorType = this.Manager.MotorApparatus;
      // Every type except Front2014 inspects the torque sensor.
      if (motorType != MotorApparatusType.Front2014)
      {
        return true;
      }

      MotorControl control = this.Manager.MotorControl;
      // For Front2014, a torque sensor wins. With neither torque nor rotate sensor set, the torque
      // item is still used. Only rotate-without-torque selects the crank rotation item (returns
      // false).
      if (control.TorqueSensor)
      {
        //トルクセンサー有
        return true;
      }
      if (control.RotateSensor == false)
      {
        //トルクセンサー無しでクランク回転センサ無し
        return true;
      }
      return false;

    }

    /// <summary>
    /// コントロール初期化処理
    /// </summary>
    private void InitializeControl()
    {
      //リストクリア
      _listDiagnosis.Clear();

      //検査結果
      _listDiagnosis.Add(new ProductDiagnosisTotal(this, Manager, new List<Control> { _lampResult }));

      // The choice fills list slot 1, which both IDX_TORQUE_SENSOR and IDX_ROTATE_SENSOR point to.
      // The Contains checks let this run again from InitializePanel without duplicating panels.
      if (IsEnableTorqueSensor())
      {
        //トルクセンサー有り の場合はトルクセンサーを表示
        _listDiagnosis.Add(new ProductDiagnosisTorqueSensor(this, Manager, new List<Control> { _lampTorqueSensor ,
          _guageControl}));
        if (_flowLayoutPanel.Controls.Contains(_panelRotateSensor))
        {
          _flowLayoutPanel.Controls.Remove(_panelRotateSensor);
        }
        if (_flowLayoutPanel.Controls.Contains(_panelTorqueSensor) == false)
        {
          _flowLayoutPanel.Controls.Add(_panelTorqueSensor);
          // Index 1 puts the sensor panel just after the first divider line, ahead of the wheel
          // sensor column.
          _flowLayoutPanel.Controls.SetChildIndex(_panelTorqueSensor, 1);
        }
      }
      else
      {
        //対しの場合はクランク回転センサを表示
        _listDiagnosis.Add(new ProductDiagnosisRotateSensor(this, Manager, new List<Control> { _lampSettingSensor,
        _counterSettingSensor}));
        if (_flowLayoutPanel.Controls.Contains(_panelTorqueSensor))
        {
          _flowLayoutPanel.Controls.Remove(_panelTorqueSensor);
        }
        if (_flowLayoutPanel.Controls.Contains(_panelRotateSensor) == false)
        {
          _flowLayoutPanel.Controls.Add(_panelRotateSensor);
          // Same position as the torque panel, so whichever one is shown takes that column.
          _flowLayoutPanel.Controls.SetChildIndex(_panelRotateSensor, 1);
        }
      }
      //スピードセンサ
      _listDiagnosis.Add(new ProductDiagnosisSpeedSensor(this, Manager, new List<Control> { _lampSpeedSensor , _counterSpeedSensor }));

      // The light item, when present, takes slot 3; without it the list holds only three items and
      // IDX_LIGHT matches no entry.
      if (IsEnableLight())
      {
        //ライトボタン表示有り
        _listDiagnosis.Add(new ProductDiagnosisLight(this, Manager, new List<Control> { _lampLight}));
        if (_flowLayoutPanel.Controls.Contains(_panelLight) == false)
        {
          // Added at the end of the flow, followed by the right-hand divider line.
          _flowLayoutPanel.Controls.Add(_panelLight);
        }
        if (_flowLayoutPanel.Controls.Contains(_lineRight) == false)
        {
          _flowLayoutPanel.Controls.Add(_lineRight);
        }
      }
      else
      {
        //ライトボタン表示無しの場合は表示に無関係なコントロールを削除
        if (_flowLayoutPanel.Controls.Contains(_panelLight))
        {
          // The light panel and its trailing divider are removed together, so the layout ends at
          // the divider after the wheel sensor.
          _flowLayoutPanel.Controls.Remove(_panelLight);
        }
        if (_flowLayoutPanel.Controls.Contains(_lineRight))
        {
          _flowLayoutPanel.Controls.Remove(_lineRight);
        }
      }
    }

  }
}
