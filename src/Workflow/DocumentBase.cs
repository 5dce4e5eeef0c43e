/*
 * Contracts shared by host and workflow; the interface marked ExternalDataExchange is how host
 * events reach waiting workflows and how activities call back into the host.
 */
using System;
using System.Workflow.Activities;

namespace MIBERA.Workflow.DocumentBase
{
	public enum Category
	{
		Users
	}

	public interface IDocument
	{
	}

	[ExternalDataExchange]
	public interface IDocumentService
	{
		event EventHandler<ExternalDataEventArgs> RaiseApproveDocumentWorkflowEvent;

		event EventHandler<ExternalDataEventArgs> RaiseRejectDocumentWorkflowEvent;

		void SendToUser(Guid workflowInstanceId, string userName);

		void SendToPosition(Guid workflowInstanceId, string position);
	}
}
