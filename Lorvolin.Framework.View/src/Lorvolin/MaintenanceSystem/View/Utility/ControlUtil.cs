/*
 * Runs a delegate against a WinForms control from any thread, and finds controls by name.
 * SafelyOperated checks its arguments and skips controls without a window handle. Otherwise it
 * runs the delegate on the thread that owns the handle and returns the delegate's result.
 * SafelyOperatedNoThrow wraps it and turns any exception into null. FindControl walks a control
 * tree depth-first.
 */
#region Using Directives

using System;
using System.Windows.Forms;
#endregion

namespace Lorvolin.MaintenanceSystem.View.Utility
{
    /// <summary>
    /// コントロール関連ユーティリティクラス
    /// </summary>
    /// <remarks>
    /// マルチスレッドアプリケーションで、コントロールを安全に操作するための性能を提供する
    /// </remarks>
    public static class ControlUtil
    {

        #region public static function
        /// <summary>
        /// コントロールを安全に操作する
        /// </summary>
        /// <param name="context">対象コントロール</param>
        /// <param name="process">操作デリゲート（引数なし）。戻り値を返却可能。</param>
        /// <returns>操作デリゲートの返却値</returns>
        public static object SafelyOperated(this Control context, Delegate process)
        {
            // The cast passes a null argument array, so the delegate is invoked with no arguments.
            return SafelyOperated(context, process, (object[])null);
        }

        /// <summary>
        /// コントロールを安全に操作する
        /// </summary>
        /// <param name="context">対象コントロール</param>
        /// <param name="process">操作デリゲート</param>
        /// <param name="args">引数</param>
        /// <returns>操作デリゲートの返却値</returns>
        public static object SafelyOperated(this Control context, Delegate process, params object[] args)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            if (process == null)
            {
                throw new ArgumentNullException("process");
            }
            // コントロールのハンドルがまだ作成されていない場合は処理しない
            if (!context.IsHandleCreated == true)
            {
                // This null cannot be told apart from a delegate that itself returns null.
                return null;
            }
            // ターゲットコントロールのハンドルが他スレッドで作成されたものであるかどうか
            if (context.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has run the delegate, then
                // hands back its return value.
                return context.Invoke(process, args);
            }
            else
            {
                // On the owning thread the delegate runs directly; DynamicInvoke wraps any
                // exception it throws in a TargetInvocationException.
                return process.DynamicInvoke(args);
            }
        }

        /// <summary>
        /// コントロールを安全に操作する（操作中、発生した例外は握りつぶす）
        /// </summary>
        /// <param name="context">対象コントロール</param>
        /// <param name="process">操作デリゲート（引数なし）。戻り値を返却可能。</param>
        /// <returns>操作デリゲートの返却値</returns>
        public static object SafelyOperatedNoThrow(Control context, Delegate process)
        {
            try
            {
                return SafelyOperated(context, process, (object[])null);
            }
            catch
            {
                // Null arguments and a throwing delegate both give null here, the same result as a
                // control without a handle.
                return null;
            }
        }

        /// <summary>
        /// 指定された親配下に対象のコントロールが存在するか
        /// </summary>
        /// <param name="parent">親コントロール</param>
        /// <param name="ctrlName">コントロール名</param>
        /// <returns>該当コントロールが存在すれば参照。なければnull</returns>
        public static Control FindControl(Control parent, string ctrlName)
        {
            if (parent == null)
            {
                return null;
            }
            foreach (Control child in parent.Controls)
            {
                // Names are compared ignoring case. The parent itself is never compared, only its
                // descendants.
                if (string.Compare(child.Name, ctrlName, true) == 0)
                {
                    return child;
                }
                if (child.HasChildren)
                {
                    // Each child's subtree is searched before the next sibling, so the first match
                    // in this pre-order walk wins, even if a shallower match comes later.
                    Control cc = FindControl(child, ctrlName);
                    if (cc != null)
                    {
                        return cc;
                    }
                }
            }
            return null;
        }
        #endregion
    }
}
