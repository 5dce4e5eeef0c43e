/*
 * Approve and reject event activities that add only an action title and a document to
 * HandleExternalEventActivity.
 */
using System.Workflow.Activities;

using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
	public class ApproveDocumentActivity : HandleExternalEventActivity
	{
		public string ActionTitle { get; set; }

		public IDocument Document { get; set; }
	}

	public class RejectDocumentActivity : HandleExternalEventActivity
	{
		public string ActionTitle { get; set; }

		public IDocument Document { get; set; }
	}
}
