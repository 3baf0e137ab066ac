/*
 * Runs the product diagnosis (motor inspection) as the panel lifecycle plus one background pass.
 * The start button (handled in the other part of the class) starts DoDiagnosisWorkThread. UI steps
 * are handed to ControlUtil.SafelyOperated: DiagnosisInitFunction, the ProductTestStart event, the
 * start notice and DiagnosisPreFunction. DiagnosisFunction then polls motor values every
 * _detectionInterval ms until every judged item is OK, a stop is requested or the iteration budget
 * runs out. DiagnosisAfterFunction and the end messages close the run. The steps share
 * _listDiagnosis, whose positions follow DiagnosisIndex, and the flags IsDiagnosis,
 * _isDiagnosisThread, _isStopProc and _isFoceClose that coordinate the UI thread with the worker.
 */
#region Using Directives

using System;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.MaintenanceSystem.View.Utility;

#endregion

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
  /// <summary>
  /// モータ設定クラスです
  /// </summary>
  /// <remarks>
  /// 作成日：2015-03-02
  /// </remarks>
  public partial class ProductDiagnosis : IMainPanel
  {
    /// <summary>パネルの初期化処理を行います</summary>
    /// <remarks>
    /// 作成日：2015-01-30
    /// </remarks>
    public void InitializePanel()
    {
      // With no manager nothing can be read, so the panel keeps whatever state it had.
      if (Manager == null)
      {
        return;
      }

      // Clears a force-close left over from an earlier ClosePanel, which would otherwise end the
      // next run's loop on its first pass.
      _isFoceClose = false;

      var mode = Manager.ApplicationMode;

      // Rebuilds _listDiagnosis and the visible sensor panels for the motor type the manager now
      // reports, because this is also called after a log is loaded.
      InitializeControl();

      // In History and MismatchApplication modes no inspection may be started; every other mode
      // allows it.
      if (mode == ApplicationMode.History ||
        mode == ApplicationMode.MismatchApplication)
      {
        //「検査開始」
        _swTestButton.Enabled = false;
      }
      else
      {
        //「検査開始」
        _swTestButton.Enabled = true;
      }

      //表示数値クリア
      UpdateControlClearValue();

      //接続状態の反映
      UpdateControlPanel();
    }

    /// <summary>パネルの解放処理を行います</summary>
    /// <remarks>
    /// 作成日：2015-01-30
    /// </remarks>
    public void ClosePanel()
    {
      // Set before IsDiagnosis is cleared so the worker's loop breaks and the worker takes the
      // force-close ending, which skips the ProductTestEnd event.
      _isFoceClose = true;

      //検査中に別メニューに移る際の処理
      if (_diagnosisThread != null &&
        IsDiagnosis == true)
      {
        // Waits for the worker to clear _isDiagnosisThread, for at most 501 passes of 10 ms (about
        // 5 seconds). DoEvents keeps the UI message loop running while this thread waits.
        int cnt = 0;
        IsDiagnosis = false;

        do
        {
          Application.DoEvents();

          System.Threading.Thread.Sleep(10);

          cnt++;
        } while (cnt <= 500 && _isDiagnosisThread == true);

        // The reference is dropped even if the wait timed out; the thread itself is not joined or
        // aborted.
        _diagnosisThread = null;
      }

    }

    /// <summary>親コンポーネントに変更を反映します</summary>
    /// <param name="sender">イベント発生元のコントロール</param>
    /// <param name="e">イベントデータ</param>
    /// <remarks>
    /// 作成日：2015-01-30
    /// </remarks>
    public void UpdateFunction(object sender, ref RequestEventArgs e)
    {
      // Only Connected and LogLoad are acted on; other event types are ignored.
      switch (e.EventType)
      {
        case RequestEventType.Connected:
          //モータ接続状態の反映
          // 接続状態
          UpdateControlPanel();
          break;

        case RequestEventType.LogLoad:
          //ログ状態の反映
          InitializePanel();
          break;
      }
    }

    /// <summary>
    /// モータの現取得状況によりコントロールを制御
    /// </summary>
    public void UpdateControlPanel()
    {
      if (this.Manager != null)
      {
        bool bIsConnectMotor = this.Manager.IsConnectMotor;
        // The panel is usable only when the application is in user operation mode and a motor is
        // connected; otherwise the whole control is disabled.
        this.Enabled = this.Manager.IsUserOperationMode && bIsConnectMotor;
      }
    }

    /// <summary>ツールチップのテキストを更新します</summary>     
    /// <remarks>
    /// 作成日：2015-01-30
    /// </remarks>
    private void UpdateTestButtonTooltip()
    {
      // A new ToolTip is created on each call. Any failure while building it is swallowed, leaving
      // the button without a tooltip.
      try
      {
        //リソースから画面の文言を作成する
        IMainAreaString strMain = ResourceFactory.GetMainFormStringManager().CreateMainArea();

        //検査開始ボタンのツールチップ
        _toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
        // While a diagnosis runs the tooltip describes finishing; otherwise it describes starting.
        _toolTip.SetToolTip(_swTestButton,
          IsDiagnosis ? strMain.MotorProductDiagnosisTooltipFinish
                                         : strMain.MotorProductDiagnosisTooltipStart);
      }
      catch
      {
      }
    }

    /// <summary>
    /// 検査モードボタンテキスト更新
    /// </summary>
    /// <param name="isStart">True：開始 False：中断</param>
    private void UpdateSwitchTestMode(bool isStart)
    {
      //リソースから画面の文言を作成する
      IMainAreaString strMain = ResourceFactory.GetMainFormStringManager().CreateMainArea();

      string text = string.Empty;
      // isStart true restores the start label; false shows the cancel label while a run is in
      // progress.
      if (isStart == true)
      {
        text = strMain.MotorProductDiagnosisTestStart;
      }
      else
      {
        //検査中断コントロールを更新
        text = strMain.MotorProductDiagnosisTestCancel;
      }
      _swTestButton.Text = text;
    }
   
    /// <summary>
    /// コントロールの数値クリア
    /// </summary>
    private void UpdateControlClearValue()
    {
      try
      {
        // Asks every item to reload its diagnosis value. Any exception stops the loop silently, so
        // later items keep their old values.
        for (int i = 0 ; i < _listDiagnosis.Count ; i++)
        {
          _listDiagnosis[i].LoadDiagnosisValue();
        }
      }
      catch
      {
        // なにもしない
      }
    }

    /// <summary>
    /// モーター検査用モータ値の読み込みと再表示を更新します
    /// </summary>
    /// <returns>取得結果</returns>
    private ResultParamType UpdateControlCurrentValue()
    {
      // Filled by GetMotorReadExternal; only cadence, cadenceOp and speed are written to the
      // display items.
      byte cadence, cadenceOp, speed, wheel;

      try
      {
        // モーター検査用モータ値の読み込み
        var result = Manager.GetMotorReadExternal(out cadence, out cadenceOp, out speed, out wheel);
        // A failed read returns the manager's code unchanged, so DiagnosisFunction can tell
        // TimeOut from other errors.
        if (result != ResultParamType.Success)
        {
          return result;
        }

        // 数値コントロールに反映
        if (IsEnableTorqueSensor())
        {
          // Slot 1 holds either the torque or the crank rotation item, so the value written there
          // follows the same IsEnableTorqueSensor choice InitializeControl made.
          _listDiagnosis[(int)DiagnosisIndex.IDX_TORQUE_SENSOR].CurrentValue = cadence;
        }
        else
        {
          _listDiagnosis[(int)DiagnosisIndex.IDX_ROTATE_SENSOR].CurrentValue = cadenceOp;
        }

        _listDiagnosis[(int)DiagnosisIndex.IDX_SPEED_SENSOR].CurrentValue = speed;

        //診断値バリューを反映
        for (int loopIndex = 0; loopIndex < _listDiagnosis.Count; loopIndex++)
        {
          _listDiagnosis[loopIndex].SaveDiagnosisCurrentValue();
        }

      }
      catch
      {
        // Any exception, including an index outside the list, is reported as a receive error.
        return ResultParamType.RecevieError;
      }

      return ResultParamType.Success;
    }

    /// <summary>
    /// モーター検査表示スレッド
    /// </summary>
    /// <param name="data">渡すデータ</param>
    private void DoDiagnosisWorkThread(object data)
    {
      // The panel is passed as the thread argument and is used as the target control for
      // marshalled UI work.
      var panel = (ProductDiagnosis)data;
      ResultParamType result = ResultParamType.Success;
      bool comErr = false;
      // Reset here rather than in the click handler, so a stop request from an earlier run does
      // not end this one.
      _isStopProc = false;
      

      #region イベント：モーター検査ボタン作動前処理
      // Pre-run steps touch controls and show a message box, so they run as one delegate through
      // ControlUtil.SafelyOperated.
      MethodInvoker methodPre = new MethodInvoker(delegate
      {
        try
        {
          //モーター初期処理
          DiagnosisInitFunction();

          //通信開始
          if (ActionEvent != null)
          {
            RequestEventArgs eventData
              = new RequestEventArgs(RequestEventType.ProductTestStart);
            ActionEvent(this, ref eventData);

            //取得結果を結果パラメータから取り出す
            var res = eventData.Data as ResultParameter;
            if (res != null)
            {
              // The external start result is kept only until the DiagnosisPreFunction result is
              // assigned below; that later value decides whether the loop runs.
              result = res.Parameter;
            }
          }

          //トレースログ
          string logStr = "[ProductDiagnosis] ProductTest Start";
          TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, logStr);

          // 検査開始ボタンのテキストを切り替え
          UpdateSwitchTestMode(false);

          //通知メッセージ
          var strNotice = ResourceFactory.GetNoticeStringManager().CreateMain();
          //表示中の線表示を消してください。
          //正しい線表示に切り替えたら、『ライトキー』の照射が消えたことを確認してください。
          //点灯していないスポッキー表示は作動不良ですので、調整不可とさせていただきます。
          string msg = strNotice.MotorProductDiagnosisTestStartMessage;

            //センターでライトが作動しないことを保障するわけではないので、
            //センター限定でライトの照射が見えない場合があることを案内するメッセージ。
            //２０１9年４月
            //常設（上段）でもライトが見えないパターンがあり、使用する付属機器で照射しなくなるパターンもあったようなので、
            //全機種一律で表示させることとする。
            msg += "\n" + "\n" + strNotice.MotorProductDiagnosisTestStartMessageLightOn;

            //ライト作動の場合はライト点灯してよいかを確認する
            //　ミューとかにライトを設定すると、点滅表示のため、駆動側のライトが
            //　チカチカ点灯してしまうパターンがあるため、
            //　消灯させるよう案内する。
            //↑ミューとか、w3とか、必ずチカチカするので
            //　常設（上、下）は点灯させて、駆動で目標値がおかしければ調整不可とさせていただきます。
            //　と案内してあげる。
            msg += "\n" + strNotice.MotorProductDiagnosisTestStartMessageLightMute;
          // The start notice is the two base messages plus the light-on and light-mute texts,
          // joined by blank lines. It is shown for every motor type before pre-values are taken.
          MessageUtil.Show(msg, MessageBoxButtons.OK, MessageBoxIcon.Information );


          result = DiagnosisPreFunction();

          UpdateTestButtonTooltip();

          // Re-enabled here (it was disabled on click) so the same button can now cancel the run.
          _swTestButton.Enabled = true;
        }
        catch
        {
          //なにもしない。
        }
      });
      ControlUtil.SafelyOperated(panel, methodPre);
      #endregion

      //エラーがなければ製品診断動作処理
      if (result == ResultParamType.Success)
      {
        // The polling loop runs on this worker thread; it is skipped when the pre-step failed.
        result = DiagnosisFunction();
      }

      // A timeout is reported to the user as a receive error, but comErr tells AfterDiagnosis that
      // communication was lost.
      if (result == ResultParamType.TimeOut)
      {
        comErr = true;
        result = ResultParamType.RecevieError;
      }

      #region イベント：製品診断フラグOFF
      //製品診断フラグOFF
      DiagnosisAfterFunction(comErr);

      MethodInvoker methodInvoker;
      // A forced close (ClosePanel) shows only the end notice and finishes the items; it does not
      // raise ProductTestEnd or reset the button.
      if (_isFoceClose)
      {
         methodInvoker = new MethodInvoker(delegate
        {
          //通知メッセージ
          var strNotice = ResourceFactory.GetNoticeStringManager().CreateMain();
          string msg = strNotice.MotorProductDiagnosisTestEndMessage;
          MessageUtil.Show(msg, MessageBoxButtons.OK, MessageBoxIcon.Information);

          DiagnosisFinishFunction();
        });

        ControlUtil.SafelyOperated(panel, methodInvoker);

        // Clearing these flags ends the wait loop in ClosePanel.
        _isDiagnosisThread = false;
        IsDiagnosis = false;
        return;
      }
      else
      {

         // A normal end, including a user stop, picks the message by result: receive error,
         // ParameterError (CRC message) or the normal end notice.
         methodInvoker = new MethodInvoker(delegate
        {
          try
          {
            //トレースログ
            string logStr = string.Format("[ProductDiagnosis] ProductTest Result = {0}",
              this.Manager.MotorControl.PrTotalDiagnosisResult);
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, logStr);

            //表示部制御処理
            if (result == ResultParamType.RecevieError)
            {
              //通知メッセージ
              var strNotice = ResourceFactory.GetNoticeStringManager().CreateMain();
              string msg = strNotice.MotorProductDiagnosisTestCommunicationErrorMsg;
              MessageUtil.Show(msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (result ==  ResultParamType.ParameterError)
            {
              //通知メッセージ
              var strNotice = ResourceFactory.GetNoticeStringManager().CreateMain();
              string msg = strNotice.MotorProductDiagnosisTestCRCErrorMsg;
              MessageUtil.Show(msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
              //通知メッセージ
              var strNotice = ResourceFactory.GetNoticeStringManager().CreateMain();
              string msg = strNotice.MotorProductDiagnosisTestEndMessage;
              MessageUtil.Show(msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            //モーター検査終了ボタン作動処理を行います
            if (ActionEvent != null)
            {
              RequestEventArgs eventData
                = new RequestEventArgs(RequestEventType.ProductTestEnd);
              // ProductTestEnd is raised with the panel as sender after the result message has
              // been shown.
              ActionEvent(panel, ref eventData);
            }

            logStr = "[ProductDiagnosis] ProductTest End";
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, logStr);

            DiagnosisFinishFunction();

            UpdateSwitchTestMode(true);
            UpdateTestButtonTooltip();
            _swTestButton.Enabled = true;

            // Cleared last, after the button is reset, so the click handler's cancel wait only
            // returns once the UI is back in start state.
            _isDiagnosisThread = false;
            IsDiagnosis = false;
          }
          catch
          {
            //なにもしない
          }
        });
      }

      ControlUtil.SafelyOperated(panel, methodInvoker);
      #endregion
    }

    /// <summary>
    /// True from the click that starts a run until the worker's final UI step; ClosePanel and the
    /// cancel branch poll it.
    /// </summary>
    private bool _isDiagnosisThread;

    /// <summary>製品診断スレッド</summary>
    private Thread _diagnosisThread;

    /// <summary>強制終了</summary>
    private bool _isFoceClose;

    /// <summary>
    /// Set by the cancel click and polled once per iteration by DiagnosisFunction.
    /// </summary>
    private bool _isStopProc;


    /// <summary>
    /// 製品診断の初期設定を行う
    /// </summary>
    private void DiagnosisInitFunction()
    {
      try
      {
        // Each item's InitDiagnosis runs in list order. An exception silently skips the remaining
        // items.
        for (int listIdx = 0; listIdx < _listDiagnosis.Count; listIdx++)
        {
          _listDiagnosis[listIdx].InitDiagnosis();
        }
      }
      catch
      {
        //　何もしない。
      }
    }

    /// <summary>
    /// 診断事前動作
    /// </summary>
    /// <returns>事前変数取得結果</returns>
    /// <remarks>設定によっては「変化中」値と「実データ」値に差があるが
    /// 両方となりと考えないと判定が煩雑になるためわかりやすく判断できるように
    /// 「変化中」値と「実データ」値を両方とも監視するよう動作を「OR」で判断する。
    /// 
    /// ライトとレゾレータ取得は事前値を取得また比較は後程行う
    /// </remarks>
    private ResultParamType DiagnosisPreFunction()
    {
      try
      {
        ResultParamType result= ResultParamType.Success;
        // Pre-values are taken in list order and the loop stops at the first item that fails, so
        // later items keep no pre-value.
        for (int i = 0; i < _listDiagnosis.Count; i++)
        {
          result = _listDiagnosis[i].PreDiagnosis();
          //途中結果がNGであれば中断
          if (result != ResultParamType.Success)
          {
            break;
          }
        }

        //取得出来なかった場合はNGにする
        if (result != ResultParamType.Success)
        {
          // On failure every item except the total is marked NG. The total is decided later by
          // DiagnosisAfterFunction.
          for (int i = 0; i < _listDiagnosis.Count; i++)
          {
            if (i != (int)DiagnosisIndex.IDX_TOTAL)
            {
              _listDiagnosis[i].TestResult = MotorTestResult.NG;
            }
          }
        }
        // Success only if every item's PreDiagnosis succeeded; an exception gives Unknown.
        return result;
      }
      catch
      {
        //　何もしない
        return ResultParamType.Unknown;
      }
    }

    //検出値とモーターコントロール信号を監視しながら終了するまでループ処理
    /// <summary>
    /// 診断動作
    /// </summary>
    /// <returns></returns>
    private ResultParamType DiagnosisFunction()
    {
      try
      {
        //UIに表示する項目の背景色が変更されたら
        //コントロール再描画を行う
        MethodInvoker methodInvoker = null;

        //モーターから取得した戻り値を保持
        ResultParamType nowResult = ResultParamType.Success;

        //テスト関連の調整値をレゾレータから読み取り比較を行うための最大ループ回数
        //30(sec) = 100 * 300(ms)
        for (int i = 1; i <= 100; i++)
        {
          //１００回以上処理を繰り返した場合は異常と判断して終了
          int tickStart = Environment.TickCount;

          // A close or cancel ends the loop before the next read, returning the last read result.
          if (_isFoceClose || _isStopProc)
          {
            break;
          }

          //取得結果のエラーであればループ処理を中断する。
          if (nowResult != ResultParamType.Success)
          {
            //取得結果が取得できなかった場合
            for (int listIdx = 0; listIdx < _listDiagnosis.Count; listIdx++)
            {
              //全体判定以外はすべてNGにする
              if (listIdx != (int)DiagnosisIndex.IDX_TOTAL)
              {
                _listDiagnosis[listIdx].TestResult = MotorTestResult.NG;
              }
            }

            //タイムアウトなどしたら抜ける。
            if (nowResult == ResultParamType.TimeOut)
            {
              break;
            }

            nowResult = ResultParamType.RecevieError;
            break;
          }

          //すべてOKであればループを抜ける
          bool bFinish = true;
          // Finished once every item except the total and the light reports OK; the light result
          // is left for AfterDiagnosis.
          for (int loopIndex = 0; loopIndex < _listDiagnosis.Count; loopIndex++)
          {
            //総合判定　ライトはループで判定できないので除外
            if ((int)DiagnosisIndex.IDX_TOTAL == loopIndex ||
                 (int)DiagnosisIndex.IDX_LIGHT == loopIndex)
            {
              continue;
            }

            if (_listDiagnosis[loopIndex].TestResult != MotorTestResult.OK)
            {
              bFinish = false;
              break;
            }
          }
          if (bFinish)
          {
            //OKの場合はループを抜ける
            break;
          }

          //モータ値取得
          nowResult = UpdateControlCurrentValue();
          
          //診断値バリューを反映
          {
            // The delegate is built once and reused on every iteration.
            if(methodInvoker == null)
            {
              methodInvoker = new MethodInvoker(delegate
              {
                //診断値バリューを反映
                for (int loopIndex = 0 ; loopIndex < _listDiagnosis.Count ; loopIndex++)
                {
                  _listDiagnosis[loopIndex].SaveDiagnosisCurrentValue(); 
                }
              });
            }
            ControlUtil.SafelyOperated(this, methodInvoker);
          }

          //状態監視して結果から背景色を設定
          for (int loopIndex = 0; loopIndex < _listDiagnosis.Count; loopIndex++)
          {
            // Each item judges its own state from the values just read.
            _listDiagnosis[loopIndex].Diagnosis();
          }

          //実施時間の調整（処理の負荷反映）
          while ((Environment.TickCount - tickStart) >= _detectionInterval)
          {
            tickStart += _detectionInterval;

            i++;
          }
          // Pads the pass up to one full interval, pumping messages in 10 ms steps.
          while ((Environment.TickCount - tickStart) < _detectionInterval)
          {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
          }

        }
        // Reaching 100 iterations without all OK also returns the last read result, usually
        // Success; the items' own results then decide OK or NG.
        return nowResult;
      }
      catch
      {
        return ResultParamType.Unknown;
      }
    }

    /// <summary>
    /// モーター検査チェック後処理
    /// </summary>
    /// <param name="comErr">受信エラー</param>
    private ResultParamType DiagnosisAfterFunction(bool comErr)
    {
      //表示初期値以外をNGにする
      //すべて表示初期値の場合はNGにする
      try
      {
        for (int loopIndex = 0; loopIndex < _listDiagnosis.Count; loopIndex++)
        {
          // Every item, the total included, gets AfterDiagnosis with the communication-error flag
          // before any result is saved. An exception here skips the total calculation entirely.
          _listDiagnosis[loopIndex].AfterDiagnosis(comErr);    
        }
      }
      catch
      {
        return ResultParamType.Unknown;
      }

      try
      {
        // The total starts OK and becomes NG if any other item is not OK. For example, torque OK,
        // speed NG and light OK give NG. With no light item, only slots 1 and 2 count.
        MotorTestResult totalResult = MotorTestResult.OK;
        //総合判定はそれ以外の一つがNGだったら「NG」をセットする。
        for (int i = 0; i < _listDiagnosis.Count; i++)
        {
          if (i == (int)DiagnosisIndex.IDX_TOTAL)
          {
            continue;
          }

          _listDiagnosis[i].SaveDiagnosisResult();

          //他のものが一つでもNGならNG
          if (_listDiagnosis[i].TestResult != MotorTestResult.OK)
          {
            totalResult = MotorTestResult.NG;
          }
        }
        // The total is saved after the others so its result reflects their final state.
        _listDiagnosis[(int)DiagnosisIndex.IDX_TOTAL].TestResult = totalResult;
        _listDiagnosis[(int)DiagnosisIndex.IDX_TOTAL].SaveDiagnosisResult();
        return  ResultParamType.Success;
      }
      catch
      {
        return ResultParamType.Unknown;
      }
    }

    /// <summary>
    /// モーター検査診断終了時処理
    /// </summary>
    private void DiagnosisFinishFunction()
    {
      try
      {
        // FinishDiagnosis runs for each item in list order. An exception silently skips the rest.
        for (int loopIndex = 0; loopIndex < _listDiagnosis.Count; loopIndex++)
        {
          _listDiagnosis[loopIndex].FinishDiagnosis();
        }
      }
      catch
      {
        //　何もしない。
      }
    }
  }
}
