using Ice.Lib.Framework;
using Ice.Core;
using Ice.UI.FormFunctions;
using Ice.Lib;
using Erp.UI;
using Erp.UI.Proc.LoadCostWBDetails;

namespace Ice.Lib.App
{
	public class Launch : EpiBaseLaunch
	{
		#region Inherited Interface ILaunch
		// Main function to Initialize the Launch process
		// In this function you initialize the Transaction and Form properties
		protected override void InitializeLaunch()
		{
			// This is the Create UI call to setup Transaction which will be passed to the form
			// The Transaction Instance UI is your business process UI
			lTrans = new Erp.UI.Proc.LoadCostWBDetails.Transaction(this);

			// This is where your Transaction UI is starting, create initial form
			lForm = new Erp.UI.Proc.LoadCostWBDetails.LoadCostWBDetailsForm(lTrans);
		}
    #endregion Inherited Interface ILaunch
	}
}
