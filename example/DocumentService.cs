// The workflow server's part, and no more: it hosts MyWorkflow, posts the order page and raises the decision.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Workflow.Activities;
using System.Workflow.Runtime;

using MIBERA.Workflow.DocumentBase;

namespace MIBERA
{
	/// <summary>
	/// Host side of the exchange: its approve and reject events reach waiting workflows as queue
	/// items, and its send methods, called from the workflow's activities, only append to Log.
	/// </summary>
	public class DocumentService : IDocumentService
	{
		public readonly List<string> Log = new List<string>();
		public readonly WorkflowRuntime Runtime = new WorkflowRuntime();
		/// <summary>
		/// Each Start overwrites this, and OnCompleted reads it for whichever workflow completes,
		/// so with two instances the later page decides which outputs are logged.
		/// </summary>
		private NameValueCollection page;

		public DocumentService()
		{
			ExternalDataExchangeService exchange = new ExternalDataExchangeService();
			this.Runtime.AddService(exchange);
			// Hooks this object's two events to the queues named after IDocumentService and each
			// event, and lets activities find it through GetService.
			exchange.AddService(this);
			this.Runtime.WorkflowCompleted += this.OnCompleted;
			this.Runtime.WorkflowTerminated += (sender, e) => this.Log.Add("terminated");
		}

		public event EventHandler<ExternalDataEventArgs> RaiseApproveDocumentWorkflowEvent;

		public event EventHandler<ExternalDataEventArgs> RaiseRejectDocumentWorkflowEvent;

		public WorkflowInstance Start(string initiator, IDocument document, NameValueCollection page)
		{
			Dictionary<string, object> arguments = new Dictionary<string, object> { { "Initiator", initiator }, { "Document", document } };
			WorkflowInstance instance = this.Runtime.CreateWorkflow(typeof(MyWorkflow), arguments);
			this.page = page;
			instance.Start();
			// Enqueued only after Start, because a queue named btnSubmit must exist by then; if
			// none does, GetWorkflowQueue throws InvalidOperationException.
			instance.EnqueueItem("btnSubmit", page, null, null);
			return instance;
		}

		public void Decide(Guid instanceId, bool approve)
		{
			EventHandler<ExternalDataEventArgs> decision = approve ? this.RaiseApproveDocumentWorkflowEvent : this.RaiseRejectDocumentWorkflowEvent;
			// The instance must be waiting on the chosen event's queue, or the enqueue throws.
			decision(null, new ExternalDataEventArgs(instanceId));
		}

		public void SendToUser(Guid workflowInstanceId, string userName)
		{
			this.Log.Add("sent to user " + userName);
		}

		public void SendToPosition(Guid workflowInstanceId, string position)
		{
			this.Log.Add("sent to position " + position);
		}

		/// <summary>
		/// Logs only outputs whose names are posted keys, in key order: page
		/// {ctrlordernovalueValue=PO-7} gives "completed ctrlordernovalueValue=PO-7".
		/// </summary>
		private void OnCompleted(object sender, WorkflowCompletedEventArgs e)
		{
			string line = "completed";
			foreach (string name in this.page.AllKeys)
			{
				if (e.OutputParameters.TryGetValue(name, out object value))
				{
					line += " " + name + "=" + value;
				}
			}
			this.Log.Add(line);
		}
	}
}
