/*
 * Drives whole workflows through DocumentService and checks what reaches the outputs and the log.
 * xUnit builds a new class instance for each test, so every test gets a fresh service and an empty
 * Log. Start and Decide run on the calling thread, so results can be checked as soon as Decide
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Workflow.Runtime;

using Xunit;

namespace MIBERA.Tests
{
	public class MyWorkflowTests
	{
		private readonly DocumentService service = new DocumentService();

		private WorkflowInstance Start(string initiator, NameValueCollection page)
		{
			return this.service.Start(initiator, new OrderDocument(), page);
		}

		[Fact]
		public void PagePostReachesTheListedPropertiesOnly()
		{
			Dictionary<string, object> outputs = null;
			this.service.Runtime.WorkflowCompleted += (sender, e) => outputs = e.OutputParameters;
			// Three cases: a listed field with a value, a listed field posted empty, which still
			// sets "", and an unlisted field, which never becomes an output.
			WorkflowInstance instance = this.Start("ALICE", new NameValueCollection { { "ctrlordernovalueValue", "PO-7" }, { "chkDelete", "" }, { "Unlisted", "x" } });
			this.service.Decide(instance.InstanceId, true);
			Assert.Equal("ALICE", outputs["Initiator"]);
			Assert.Equal("PO-7", outputs["ctrlordernovalueValue"]);
			Assert.Equal("", outputs["chkDelete"]);
			// A workflow property the page did not post stays null.
			Assert.Null(outputs["ctrlcustomervalueText"]);
			Assert.False(outputs.ContainsKey("Unlisted"));
		}

		[Fact]
		public void ApproveSendsOnInOrderThenCompletes()
		{
			WorkflowInstance instance = this.Start("ALICE", new NameValueCollection { { "ctrlordernovalueValue", "PO-7" } });
			this.service.Decide(instance.InstanceId, true);
			// Only ctrlordernovalueValue shows in the completed line, though Initiator is also an
			// output, because OnCompleted reports just the posted keys.
			Assert.Equal(new[]
			{
				"sent to user EMPLOYEETHREE", "sent to position 23-Finance User", "sent to position 41-Logistic team", "sent to user EMPLOYEETHREE",
				"sent to user ALICE", "sent to user EMPLOYEETWO", "sent to user EMPLOYEEONE", "completed ctrlordernovalueValue=PO-7"
			}, this.service.Log);
		}

		[Fact]
		public void RejectTerminatesWithNothingSentAfter()
		{
			WorkflowInstance instance = this.Start("BOB", new NameValueCollection());
			this.service.Decide(instance.InstanceId, false);
			Assert.Equal(new[] { "sent to user EMPLOYEETHREE", "sent to position 23-Finance User", "terminated" }, this.service.Log);
		}

		[Fact]
		public void AnEventTheInstanceIsNotWaitingForThrows()
		{
			WorkflowInstance instance = this.Start("BOB", new NameValueCollection());
			this.service.Decide(instance.InstanceId, false);
			// After the reject the instance has no approve queue left, so the second decision's
			// enqueue throws InvalidOperationException.
			Assert.Throws<InvalidOperationException>(() => this.service.Decide(instance.InstanceId, true));
		}
	}
}
