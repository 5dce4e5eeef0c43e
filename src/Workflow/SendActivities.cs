/*
 * Activities that hand the document on through the host's IDocumentService and close at once: to a
 * named user, to a position, or back to the workflow's initiator, which is read from the root
 * workflow by reflection.
 */
using System.Workflow.ComponentModel;

using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
	public class EmployeeActivity : Activity
	{
		public string EmployeeName { get; set; }

		public string UserEmail { get; set; }

		public string UserName { get; set; }

		protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
		{
			executionContext.GetService<IDocumentService>().SendToUser(this.WorkflowInstanceId, this.UserName);
			return ActivityExecutionStatus.Closed;
		}
	}

	public class PositionActivity : Activity
	{
		public string Position { get; set; }

		protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
		{
			executionContext.GetService<IDocumentService>().SendToPosition(this.WorkflowInstanceId, this.Position);
			return ActivityExecutionStatus.Closed;
		}
	}

	public class InitiatorActivity : Activity
	{
		protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
		{
			Activity workflow = SquentialWF.Of(this);
			// Needs the root workflow type to have a public string Initiator property; Start
			// supplies it through the creation arguments.
			string initiator = (string)workflow.GetType().GetProperty("Initiator").GetValue(workflow);
			executionContext.GetService<IDocumentService>().SendToUser(this.WorkflowInstanceId, initiator);
			return ActivityExecutionStatus.Closed;
		}
	}
}
