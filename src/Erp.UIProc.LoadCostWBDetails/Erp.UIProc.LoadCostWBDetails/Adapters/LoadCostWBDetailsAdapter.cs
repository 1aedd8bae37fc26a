/*
 * Wraps the server-side LoadCostWBDetails process object for a client screen and keeps its
 * parameters in a typed dataset exposed as ReportData. BOConnect must run first, because it
 * creates the service proxy from the sender's session and every other call goes through that
 * proxy. Parameter rows enter procData through GetNewParameters or GetParamsFromAgent. RunDirect,
 * SubmitToAgent, SaveProcessTask, GetParamTaskDef and GroupIDDefaults then hand that same dataset
 * back to the server.
 */
using System;
using Ice.Lib.Framework;
using Ice.Lib;
using Ice.Core;
using Ice.Lib.Searches;
using System.Data;
using Erp.BO;

//Extended Imports

namespace Erp.Adapters 
{
	public class LoadCostWBDetailsAdapter
	{
		// Business Object 
		Erp.Proxy.Proc.LoadCostWBDetailsImpl procBO;
		// Typed dataset
		Erp.Proc.LoadCostWBDetailsDataSet procData;
		private Object sender;
		/// <summary>
		/// Set only after a proxy is created, so repeat BOConnect calls return at once without
		/// creating another.
		/// </summary>
		private bool isConnected;
		
		public LoadCostWBDetailsAdapter(Object Sender)
		{
            procData = new Erp.Proc.LoadCostWBDetailsDataSet();
			sender = Sender;
			isConnected = false;
		}
			
		public Erp.Proc.LoadCostWBDetailsDataSet ReportData
		{
			get { return procData; }
		}
        public Object Sender
        {
            get {return sender; }
        }
		
		/// <summary>
		/// Clears the ReportData in this adapter
		/// </summary>
		public void clearData()
		{
			procData.Clear();
		}
		
		public bool BOConnect()
		{
			if (isConnected)
				return true;

			bool result = true;
			try 
			{
				// The sender must implement an interface named ILaunch and carry a non-null
				// Session; otherwise an ApplicationException with a localized message is thrown.
				if ((sender != null) && (sender.GetType().GetInterface("ILaunch") != null) && (((ILaunch)sender).Session != null))
				{
					Ice.Core.Session mySession = (Ice.Core.Session)((ILaunch)sender).Session;
					procBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.LoadCostWBDetailsImpl>(mySession, Erp.Proxy.Proc.LoadCostWBDetailsImpl.UriPath);
				}
				else
					throw new System.ApplicationException(EpiString.GetString("invalidSender"));
				isConnected = true;
			}
			catch
			{
				result = false;
				// Errors reach the caller as exceptions, not through the false result.
				throw;
			}
			return result;
		}
        public bool GetNewParameters()
		{
			bool result = true;
			Erp.Proc.LoadCostWBDetailsDataSet temp;
			try
			{
				procData.Clear();
				temp = procBO.GetNewParameters();
				// Merging with preserveChanges false lets server values win, and tables or columns
				// missing from the local schema are dropped.
				procData.Merge(temp, false, MissingSchemaAction.Ignore);
			}
			catch
			{
				result = false;
				throw;
			}
			return result;
		}
		public bool GetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum)
		{
			bool result = true;
			Erp.Proc.LoadCostWBDetailsDataSet temp;
			try
			{
				temp = procBO.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);
				// Existing parameters are cleared only when the agent returns at least one row, so
				// an empty result leaves the current ones in place.
				if (temp.LoadCostWBDetails.Count > 0)
				{
					procData.Clear();
					procData.Merge(temp, false, MissingSchemaAction.Ignore);
				}
			}
			catch
			{
				result = false;
				throw;
			}
			return result;
		}
		public string GetTokenList(string tokenDataType)
		{
			string whatever = "";
			try
			{
				whatever = procBO.GetTokenList(tokenDataType);
			}
			catch
			{
				throw;
			}
			return whatever;
		}
		public bool RunDirect()
		{
			bool result = true;
			try
			{
				procBO.RunDirect(procData);
			}
			catch
			{
				result = false;
				throw;
			}
			return result;
		}
		public bool SubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum)
		{
			bool result = true;
			try
			{
				// The fixed process name identifies this task to the agent and matches the name
				// SaveProcessTask uses.
				procBO.SubmitToAgent(procData, agentID, angetSchedNum, agentTaskNum, "Erp.UIProc.LoadCostWBDetails");
			}
			catch
			{
				result = false;
				throw;
			}
			return result;
		}
		public bool SaveProcessTask()
		{
			bool result = true;
			try
			{
				procBO.SaveProcessTask("Erp.UIProc.LoadCostWBDetails", procData);
			}
			catch
			{
				result = false;
				throw;
			}
			return result;
		}
		public bool GetParamTaskDef()
		{
			bool result = true;
			try
			{
				procBO.GetParamTaskDef(procData);
			}
			catch
			{
				result = false;
				throw;
			}
			return result;
		}
		public bool GroupIDDefaults(string groupID)
		{
			bool result = true;
			try
			{
				procBO.GroupIDDefaults(groupID, procData);
			}
			catch
			{
				result = false;
				throw;
			}
			return result;
		}
	}
	
}
