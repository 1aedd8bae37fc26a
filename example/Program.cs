// The host's part of the Epicor client: a session for the sample company and the module's Launch, started as the client starts it.
using System;
using System.Windows.Forms;
using Erp.UI.App.CostWorkBenchEntry;
using Ice.Core;
using Ice.UI.FormFunctions;

namespace LoadCostWBDetails.Example
{
    public static class Program
    {
        /// <summary>
        /// The launch with the options the client passes: none (menu); "group GROUPID PART BURDEN LABOR" (from Cost Workbench Entry);
        /// "agent AGENTID SCHEDNUM TASKNUM" (an agent task); "process PROCESSID TASKNUM" (a process task).
        /// </summary>
        public static Ice.Lib.App.Launch CreateLaunch(params string[] args)
        {
            Session session = new Session("manager", "EPIC06");
            object options = null;
            switch (args.Length > 0 ? args[0] : "")
            {
                case "group":
                    options = new LoadCostWBDetailsArgs { groupID = args[1], partCostMethod = args[2], burdenCostMethod = args[3], laborCostMethod = args[4] };
                    break;
                case "agent":
                    options = new ReportArgs { agentID = args[1], angetSchedNum = long.Parse(args[2]), agentTaskNum = int.Parse(args[3]) };
                    break;
                case "process":
                    options = new ProcessArgs { processCompany = session.CompanyID, processSystemCode = "Erp", processID = args[1], taskNum = int.Parse(args[2]) };
                    break;
            }
            return new Ice.Lib.App.Launch { Session = session, LaunchFormOptions = options };
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(CreateLaunch(args).Start());
        }
    }
}
