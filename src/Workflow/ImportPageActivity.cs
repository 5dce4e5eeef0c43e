/*
 * Lets a posted page feed values into the running workflow: the activity opens a queue named by
 * ActionButton and waits, and when the page arrives it copies each listed field into the root
 * workflow's property of the same name, then closes.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;

namespace MIBERA.Workflow.Activities
{
	public enum ParameterType
	{
		Property
	}

	public class Parameter
	{
		public string Name { get; set; }

		public ParameterType Type { get; set; }

		public string Value { get; set; }
	}

	public class ImportPageActivity : Activity, IActivityEventListener<QueueEventArgs>
	{
		public string ActionButton { get; set; }

		public List<Parameter> DynamicProperties { get; set; }

		public string FilePath { get; set; }

		protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
		{
			// Returning Executing keeps the activity open until OnEvent closes it.
			executionContext.GetService<WorkflowQueuingService>().CreateWorkflowQueue(this.ActionButton, true).RegisterForQueueItemAvailable(this);
			return ActivityExecutionStatus.Executing;
		}

		public void OnEvent(object sender, QueueEventArgs e)
		{
			ActivityExecutionContext executionContext = (ActivityExecutionContext)sender;
			WorkflowQueuingService queuing = executionContext.GetService<WorkflowQueuingService>();
			NameValueCollection posted = (NameValueCollection)queuing.GetWorkflowQueue(e.QueueName).Dequeue();
			// The queue takes one item only; a second post to the same button finds no queue and
			// throws.
			queuing.DeleteWorkflowQueue(e.QueueName);
			Activity workflow = SquentialWF.Of(this);
			foreach (Parameter parameter in this.DynamicProperties)
			{
				// Listed fields missing from the post leave the property unchanged, an empty value
				// still sets "", and posted fields not listed are ignored; each listed name must
				// be a writable string property of the workflow.
				if (posted[parameter.Name] != null)
				{
					workflow.GetType().GetProperty(parameter.Name).SetValue(workflow, posted[parameter.Name]);
				}
			}
			executionContext.CloseActivity();
		}
	}
}
