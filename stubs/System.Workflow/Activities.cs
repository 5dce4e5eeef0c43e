// Stand-in for WF3's System.Workflow.Activities: sequences, listening for the first of several events, and external data exchange.
using System.Collections.Generic;
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;

namespace System.Workflow.Activities
{
	public class SequenceActivity : CompositeActivity
	{
		protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
		{
			if (this.Activities.Count == 0)
			{
				return ActivityExecutionStatus.Closed;
			}
			this.RunChild(this.Activities[0]);
			return ActivityExecutionStatus.Executing;
		}

		internal override void OnChildClosed(Activity child)
		{
			int next = this.Activities.IndexOf(child) + 1;
			if (next < this.Activities.Count)
			{
				this.RunChild(this.Activities[next]);
			}
			else
			{
				this.Instance.Close(this);
			}
		}
	}

	public class SequentialWorkflowActivity : SequenceActivity
	{
	}

	public sealed class EventDrivenActivity : SequenceActivity
	{
	}

	public sealed class ListenActivity : CompositeActivity, IActivityEventListener<QueueEventArgs>
	{
		protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
		{
			foreach (CompositeActivity branch in this.Activities)
			{
				((HandleExternalEventActivity)branch.Activities[0]).Subscribe(executionContext, this);
			}
			return ActivityExecutionStatus.Executing;
		}

		void IActivityEventListener<QueueEventArgs>.OnEvent(object sender, QueueEventArgs e)
		{
			Activity chosen = null;
			foreach (CompositeActivity branch in this.Activities)
			{
				HandleExternalEventActivity first = (HandleExternalEventActivity)branch.Activities[0];
				if (first.QueueName.Equals(e.QueueName))
				{
					chosen = branch;
				}
				else
				{
					first.Unsubscribe((ActivityExecutionContext)sender, this);
				}
			}
			this.RunChild(chosen);
		}

		internal override void OnChildClosed(Activity child)
		{
			this.Instance.Close(this);
		}
	}

	public class HandleExternalEventActivity : Activity
	{
		public string EventName { get; set; }

		public Type InterfaceType { get; set; }

		public IComparable QueueName
		{
			get
			{
				return HandleExternalEventActivity.QueueNameOf(this.InterfaceType, this.EventName);
			}
		}

		/// <summary>
		/// Queue names are plain strings here, the interface's full name, a dot and the event name;
		/// WF3 keys these queues with an EventQueueName built from the same interface and event.
		/// </summary>
		internal static string QueueNameOf(Type interfaceType, string eventName)
		{
			return interfaceType.FullName + "." + eventName;
		}

		public void Subscribe(ActivityExecutionContext parentContext, IActivityEventListener<QueueEventArgs> parentEventHandler)
		{
			parentContext.GetService<WorkflowQueuingService>().CreateWorkflowQueue(this.QueueName, false).RegisterForQueueItemAvailable(parentEventHandler);
		}

		public void Unsubscribe(ActivityExecutionContext parentContext, IActivityEventListener<QueueEventArgs> parentEventHandler)
		{
			parentContext.GetService<WorkflowQueuingService>().DeleteWorkflowQueue(this.QueueName);
		}

		/// <summary>
		/// This stub only removes its queue and closes, leaving the item unread; WF3's activity
		/// takes the event arguments, binds them to its parameters and raises Invoked.
		/// </summary>
		protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
		{
			this.Unsubscribe(executionContext, null);
			return ActivityExecutionStatus.Closed;
		}
	}

	[AttributeUsage(AttributeTargets.Interface)]
	public sealed class ExternalDataExchangeAttribute : Attribute
	{
	}

	public class ExternalDataEventArgs : EventArgs
	{
		public ExternalDataEventArgs(Guid instanceId)
		{
			this.InstanceId = instanceId;
		}

		public Guid InstanceId { get; set; }
	}

	public class ExternalDataExchangeService
	{
		private readonly List<object> services = new List<object>();
		internal WorkflowRuntime Runtime;

		public void AddService(object service)
		{
			foreach (Type contract in service.GetType().GetInterfaces())
			{
				if (contract.IsDefined(typeof(ExternalDataExchangeAttribute), false))
				{
					foreach (EventInfo info in contract.GetEvents())
					{
						string queueName = HandleExternalEventActivity.QueueNameOf(contract, info.Name);
						info.AddEventHandler(service, new EventHandler<ExternalDataEventArgs>((sender, e) => this.Runtime.GetWorkflow(e.InstanceId).EnqueueItem(queueName, e, null, null)));
					}
				}
			}
			this.services.Add(service);
		}

		public object GetService(Type serviceType)
		{
			return this.services.Find(serviceType.IsInstanceOfType);
		}
	}
}

namespace System.Workflow.Activities.Rules
{
	internal static class Namespace
	{
	}
}
