/*
 * Base for the project's sequential workflows; Of walks Parent links up to the root, so any
 * activity can reach the workflow's properties.
 */
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
	public class SquentialWF : SequentialWorkflowActivity
	{
		public Category Category { get; set; }

		internal static Activity Of(Activity activity)
		{
			while (activity.Parent != null)
			{
				activity = activity.Parent;
			}
			return activity;
		}
	}
}
