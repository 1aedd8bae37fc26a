// Stand-in for the Epicor client framework (Ice.Lib.Framework, Ice.Core): launch, session, transaction, procedure transaction and data views.
using System;
using System.Collections.Generic;
using System.Data;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Core
{
    /// <summary>The signed-in session: a user in a company (no sign-in service here).</summary>
    public class Session
    {
        public Session(string userID, string companyID)
        {
            UserID = userID;
            CompanyID = companyID;
        }

        public string UserID { get; }
        public string CompanyID { get; }
    }
}

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    /// <summary>What the Epicor client does with a menu item's Launch: session and options in, form out.</summary>
    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; set; }
        public object LaunchFormOptions { get; set; }

        protected abstract void InitializeLaunch();

        public EpiBaseForm Start()
        {
            InitializeLaunch();
            lForm.LaunchFormOpts = LaunchFormOptions;
            lForm.Show();
            return lForm;
        }
    }

    public class Win2WebArgs { }

    public class UIException : Exception
    {
        public UIException() : base("") { }
    }

    public enum TransactionEvent { None, GridAfterRowInsert, GridClose }

    public static class WCFServiceSupport
    {
        /// <summary>
        /// The uriPath argument is ignored in this stub, which builds T through a constructor that
        /// takes the session, unlike Epicor, which creates a client for the server's service at
        /// that path.
        /// </summary>
        public static T CreateImpl<T>(Ice.Core.Session session, string uriPath)
        {
            return (T)Activator.CreateInstance(typeof(T), session);
        }
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType) { Row = row; }

        public EpiNotifyArgs(object sender, int row, int column) { Row = row; }

        /// <summary>The row the view moves to (none when below 0).</summary>
        public int Row { get; }
    }

    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    public enum RuleCondition { Equals, NotEqual, GreaterThan, LessThan }
    public enum SettingStyle { Activate, Disabled, ReadOnly }

    public class RuleAction
    {
        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style) { return new RuleAction(); }
    }

    /// <summary>A rule on a view's row; this screen has no control that its actions set.</summary>
    public class RowRule
    {
        public RowRule(string column, RuleCondition condition, object value) { }

        public void AddAction(RuleAction action) { }
    }

    /// <summary>A named view on a table with a current row; Notify refreshes what is bound to it.</summary>
    public class EpiDataView
    {
        private int row;

        public DataView dataView;
        public string ViewName { get; set; }
        public int Column { get; set; }

        public event EpiViewNotification EpiViewNotification;
        internal event Action Refreshed;

        public int Row
        {
            get { return dataView == null || dataView.Count == 0 ? -1 : Math.Min(row, dataView.Count - 1); }
            set { row = Math.Max(value, 0); }
        }

        public bool HasRow { get { return Row >= 0; } }

        /// <summary>
        /// Rules added here are dropped in this stub, so no row rule ever changes a control, unlike
        /// Epicor, which applies a rule's actions to the bound controls while its condition holds.
        /// </summary>
        public void AddRowRule(RowRule rule) { }

        public void Notify(EpiNotifyArgs args)
        {
            if (args.Row >= 0) Row = args.Row;
            Refreshed?.Invoke();
            EpiViewNotification?.Invoke(this, args);
        }
    }

    public class EpiTransaction : ILaunch, IDisposable
    {
        public enum NotifyType { Initialize, NewRow, AddRow, DeleteRow, UpdateRow }

        private readonly object sender;
        private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();
        protected bool transChangeData;

        public EpiTransaction(object Sender)
        {
            sender = Sender;
            Name = GetType().FullName;
        }

        public object Session { get { return (sender as ILaunch)?.Session; } }
        public string Name { get; set; }
        public EpiDataView LastView { get; set; }
        public UltraStatusPanel StatusPanel { get; set; }

        public virtual void TransactionLoad() { }

        internal EpiDataView FindView(string name)
        {
            EpiDataView view;
            return views.TryGetValue(name, out view) ? view : null;
        }

        public void Add(string name, EpiDataView view)
        {
            view.ViewName = name;
            views[name] = view;
        }

        public void loadEpiDataView(EpiDataView view, string name, DataTable table, bool useDefaultView)
        {
            if (view.dataView == null || view.dataView.Table != table) view.dataView = new DataView(table);
            Add(name, view);
        }

        public void NotifyAll(NotifyType notifyType, EpiDataView view)
        {
            view.Notify(new EpiNotifyArgs(this, view.Row, notifyType));
        }

        public void TranBeginEdit() { transChangeData = true; }

        public void TranEndEdit(DataRowView row)
        {
            row.EndEdit();
            transChangeData = false;
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent) { }

        /// <summary>Shows a text in the status panel until the returned object is disposed.</summary>
        public IDisposable PushDisposableStatusText(string text, bool showWaitCursor)
        {
            return new StatusText(StatusPanel, text);
        }

        public virtual bool Delete()
        {
            if (LastView == null || !LastView.HasRow) return false;
            LastView.dataView[LastView.Row].Delete();
            return true;
        }

        internal void ButtonClicked(string epiBinding) { OnButtonClick(epiBinding); }
        internal string TokenList(string tokenDataType) { return adapterGetTokenList(tokenDataType); }

        protected virtual void OnButtonClick(string EpiBinding) { }
        protected virtual string adapterGetTokenList(string tokenDataType) { return ""; }

        public void Dispose() { Dispose(true); }
        public virtual void Dispose(bool disposing) { }

        private class StatusText : IDisposable
        {
            private readonly UltraStatusPanel panel;
            private readonly string previous;

            public StatusText(UltraStatusPanel panel, string text)
            {
                this.panel = panel;
                if (panel == null) return;
                previous = panel.Text;
                panel.Text = text;
            }

            public void Dispose()
            {
                if (panel != null) panel.Text = previous;
            }
        }
    }

    /// <summary>A process screen's transaction: the ReportParam view and the server calls routed to the adapter overrides.</summary>
    public class EpiProcedureTrans : EpiTransaction
    {
        public EpiDataView ReportParmsView = new EpiDataView();

        public EpiProcedureTrans(object Sender) : base(Sender) { }

        protected void PreTransactionLoad(EpiTransaction trans) { }

        private DataRow Param { get { return ReportParmsView.HasRow ? ReportParmsView.dataView[ReportParmsView.Row].Row : null; } }

        private void Run(Action call)
        {
            try
            {
                call();
                ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, NotifyType.Initialize));
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        public void GetNewParameters()
        {
            Run(() =>
            {
                adapterClearDataSets();
                adapterGetNewParameters();
            });
        }

        /// <summary>Runs the process now, or hands it to its agent when the parameters carry a schedule.</summary>
        public void RunDirect(string source)
        {
            Run(() =>
            {
                DataRow param = Param;
                if (param != null && Convert.ToInt64(param["AgentSchedNum"]) > 0)
                    adapterSubmitToAgent(param["AgentID"].ToString(), Convert.ToInt64(param["AgentSchedNum"]), Convert.ToInt32(param["AgentTaskNum"]));
                else
                    adapterRunDirect();
            });
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            Run(() => adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum));
        }

        public void GetParamTaskDef(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            Run(() =>
            {
                Param["ProcessID"] = processID;
                Param["ProcessTaskNum"] = taskNum;
                adapterGetParamTaskDef();
            });
        }

        public void SaveProcessTask()
        {
            Run(adapterSaveProcessTask);
        }

        protected virtual bool adapterGetNewParameters() { return false; }
        protected virtual void adapterRunDirect() { }
        protected virtual void adapterSubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum) { }
        protected virtual void adapterGetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum) { }
        protected virtual void adapterClearDataSets() { }
        protected virtual void adapterGetParamTaskDef() { }
        protected virtual void adapterSaveProcessTask() { }
    }
}
