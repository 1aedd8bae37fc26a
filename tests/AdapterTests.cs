/*
 * Checks the parameters adapter built on the example host's launch: it expects an agent task's
 * parameters to be loaded, and a sender that carries no session to be refused.
 */
using System;
using Erp.Adapters;
using Xunit;

namespace LoadCostWBDetails.Tests
{
    public class AdapterTests
    {
        [Fact]
        public void AgentParameters_ReplaceTheAdapterData_NewOrLoaded()
        {
            LoadCostWBDetailsAdapter adapter = new LoadCostWBDetailsAdapter(LoadCostWBDetails.Example.Program.CreateLaunch());
            adapter.BOConnect();
            adapter.GetParamsFromAgent("SystemTaskAgent", 1, 101);
            Assert.Equal("MOTOR-5~PUMP-100", adapter.ReportData.LoadCostWBDetails.Rows[0]["PartList"]);

            // GetParamsFromAgent is expected to replace the adapter data, not add to it: after
            // GetNewParameters has made a fresh row, the second load must leave one row, and that
            // row must hold the task's part list.
            adapter.GetNewParameters();
            adapter.GetParamsFromAgent("SystemTaskAgent", 1, 101);
            Assert.Equal(1, adapter.ReportData.LoadCostWBDetails.Count);
            Assert.Equal("MOTOR-5~PUMP-100", adapter.ReportData.LoadCostWBDetails.Rows[0]["PartList"]);
        }

        [Fact]
        public void BOConnect_RefusesASenderWithoutASession()
        {
            // A bare object is not a launch, so BOConnect is expected to throw with exactly this
            // message.
            ApplicationException error = Assert.Throws<ApplicationException>(() => new LoadCostWBDetailsAdapter(new object()).BOConnect());
            Assert.Equal("The sender is not a launch with a session.", error.Message);
        }
    }
}
