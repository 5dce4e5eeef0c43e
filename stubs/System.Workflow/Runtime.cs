// Stand-in for WF3's System.Workflow.Runtime: the runtime, its instances and their queues, run on the caller's thread.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime
{
	public class WorkflowRuntime
	{
		private readonly List<object> services = new List<object>();
		private readonly Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

		public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

		public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;

		public void AddService(object service)
		{
			this.services.Add(service);
			if (service is ExternalDataExchangeService exchange)
			{
				exchange.Runtime = this;
			}
		}

		public object GetService(Type serviceType)
		{
			foreach (object service in this.services)
			{
				object found = serviceType.IsInstanceOfType(service) ? service : (service as ExternalDataExchangeService)?.GetService(serviceType);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues)
		{
			Activity workflow = (Activity)Activator.CreateInstance(workflowType);
			foreach (KeyValuePair<string, object> argument in namedArgumentValues)
			{
				workflowType.GetProperty(argument.Key).SetValue(workflow, argument.Value);
			}
			WorkflowInstance instance = new WorkflowInstance(this, workflow);
			this.instances.Add(instance.InstanceId, instance);
			return instance;
		}

		public WorkflowInstance GetWorkflow(Guid instanceId)
		{
			return this.instances[instanceId];
		}

		internal void OnCompleted(Activity workflow)
		{
			PropertyInfo[] properties = workflow.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			this.WorkflowCompleted?.Invoke(this, new WorkflowCompletedEventArgs(properties.ToDictionary(p => p.Name, p => p.GetValue(workflow))));
		}

		internal void OnTerminated()
		{
			this.WorkflowTerminated?.Invoke(this, new WorkflowTerminatedEventArgs());
		}
	}

	public sealed class WorkflowInstance
	{
		private readonly WorkflowRuntime runtime;
		private readonly Activity workflow;
		private readonly WorkflowQueuingService queuingService;

		internal WorkflowInstance(WorkflowRuntime runtime, Activity workflow)
		{
			this.runtime = runtime;
			this.workflow = workflow;
			this.queuingService = new WorkflowQueuingService(this);
			this.InstanceId = Guid.NewGuid();
		}

		public Guid InstanceId { get; private set; }

		public void Start()
		{
			this.Run(this.workflow);
		}

		/// <summary>
		/// pendingWork and workItem are ignored in this stub; in WF3 pendingWork is called back
		/// with workItem once the item is delivered.
		/// </summary>
		public void EnqueueItem(IComparable queueName, object item, IPendingWork pendingWork, object workItem)
		{
			this.queuingService.GetWorkflowQueue(queueName).Enqueue(item);
		}

		internal object GetService(Type serviceType)
		{
			return serviceType == typeof(WorkflowQueuingService) ? this.queuingService : this.runtime.GetService(serviceType);
		}

		internal void Run(Activity activity)
		{
			activity.Instance = this;
			if (activity.Execute(new ActivityExecutionContext(this, activity)) == ActivityExecutionStatus.Closed)
			{
				this.Close(activity);
			}
		}

		internal void Close(Activity activity)
		{
			if (activity.Parent != null)
			{
				activity.Parent.OnChildClosed(activity);
			}
			else
			{
				this.runtime.OnCompleted(activity);
			}
		}

		internal void Terminate()
		{
			this.queuingService.Clear();
			this.runtime.OnTerminated();
		}
	}

	/// <summary>
	/// Empty in this stub; WF3's IPendingWork declares Commit, Complete and MustCommit.
	/// </summary>
	public interface IPendingWork
	{
	}

	public class WorkflowCompletedEventArgs : EventArgs
	{
		internal WorkflowCompletedEventArgs(Dictionary<string, object> outputParameters)
		{
			this.OutputParameters = outputParameters;
		}

		public Dictionary<string, object> OutputParameters { get; private set; }
	}

	/// <summary>
	/// Carries nothing in this stub; WF3's arguments give the terminated instance and the Exception
	/// that ended it.
	/// </summary>
	public class WorkflowTerminatedEventArgs : EventArgs
	{
	}

	public class WorkflowQueuingService
	{
		private readonly Dictionary<IComparable, WorkflowQueue> queues = new Dictionary<IComparable, WorkflowQueue>();
		private readonly WorkflowInstance instance;

		internal WorkflowQueuingService(WorkflowInstance instance)
		{
			this.instance = instance;
		}

		/// <summary>
		/// The transactional flag is ignored in this stub, whereas WF3 takes it into account when
		/// creating the queue.
		/// </summary>
		public WorkflowQueue CreateWorkflowQueue(IComparable queueName, bool transactional)
		{
			WorkflowQueue queue = new WorkflowQueue(this.instance, queueName);
			this.queues.Add(queueName, queue);
			return queue;
		}

		public WorkflowQueue GetWorkflowQueue(IComparable queueName)
		{
			if (!this.queues.TryGetValue(queueName, out WorkflowQueue queue))
			{
				throw new InvalidOperationException("Workflow queue '" + queueName + "' does not exist.");
			}
			return queue;
		}

		public void DeleteWorkflowQueue(IComparable queueName)
		{
			this.queues.Remove(queueName);
		}

		internal void Clear()
		{
			this.queues.Clear();
		}
	}

	public class WorkflowQueue
	{
		private readonly Queue<object> items = new Queue<object>();
		private readonly List<IActivityEventListener<QueueEventArgs>> listeners = new List<IActivityEventListener<QueueEventArgs>>();
		private readonly WorkflowInstance instance;

		internal WorkflowQueue(WorkflowInstance instance, IComparable queueName)
		{
			this.instance = instance;
			this.QueueName = queueName;
		}

		public IComparable QueueName { get; private set; }

		public object Dequeue()
		{
			return this.items.Dequeue();
		}

		public void RegisterForQueueItemAvailable(IActivityEventListener<QueueEventArgs> eventListener)
		{
			this.listeners.Add(eventListener);
		}

		internal void Enqueue(object item)
		{
			this.items.Enqueue(item);
			foreach (IActivityEventListener<QueueEventArgs> listener in this.listeners.ToArray())
			{
				listener.OnEvent(new ActivityExecutionContext(this.instance, listener as Activity), new QueueEventArgs(this.QueueName));
			}
		}
	}
}
