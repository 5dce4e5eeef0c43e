// Stand-in for Windows Workflow Foundation 3 (System.Workflow.*), which ships only with .NET Framework on Windows:
// a plain engine that runs a workflow on the caller's thread, with WF3's names and only the members this project calls.
using System.Collections.Generic;
using System.Workflow.Runtime;

namespace System.Workflow.ComponentModel
{
	/// <summary>
	/// This stub keeps only Executing and Closed; WF3's enum also has Initialized, Canceling,
	/// Compensating and Faulting.
	/// </summary>
	public enum ActivityExecutionStatus
	{
		Executing = 1,
		Closed = 3
	}

	public sealed class DependencyProperty
	{
		internal object DefaultValue { get; private set; }

		public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
		{
			return new DependencyProperty { DefaultValue = propertyType.IsValueType ? Activator.CreateInstance(propertyType) : null };
		}
	}

	public abstract class DependencyObject
	{
		private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

		public object GetValue(DependencyProperty dependencyProperty)
		{
			return this.values.TryGetValue(dependencyProperty, out object value) ? value : dependencyProperty.DefaultValue;
		}

		public void SetValue(DependencyProperty dependencyProperty, object value)
		{
			this.values[dependencyProperty] = value;
		}
	}

	public class Activity : DependencyObject
	{
		internal WorkflowInstance Instance;

		public string Name { get; set; }

		public CompositeActivity Parent { get; internal set; }

		protected Guid WorkflowInstanceId
		{
			get
			{
				return this.Instance.InstanceId;
			}
		}

		protected internal virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
		{
			return ActivityExecutionStatus.Closed;
		}
	}

	public abstract class CompositeActivity : Activity
	{
		public IList<Activity> Activities { get; } = new List<Activity>();

		protected bool CanModifyActivities { get; set; }

		internal void RunChild(Activity child)
		{
			child.Parent = this;
			this.Instance.Run(child);
		}

		internal abstract void OnChildClosed(Activity child);
	}

	public sealed class TerminateActivity : Activity
	{
		/// <summary>
		/// This stub terminates with no reason given; WF3's TerminateActivity passes its Error
		/// text, which reaches WorkflowTerminated as the exception message.
		/// </summary>
		protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
		{
			this.Instance.Terminate();
			return ActivityExecutionStatus.Executing;
		}
	}

	public sealed class ActivityExecutionContext : IServiceProvider
	{
		private readonly WorkflowInstance instance;
		private readonly Activity activity;

		internal ActivityExecutionContext(WorkflowInstance instance, Activity activity)
		{
			this.instance = instance;
			this.activity = activity;
		}

		public object GetService(Type serviceType)
		{
			return this.instance.GetService(serviceType);
		}

		public T GetService<T>()
		{
			return (T)this.GetService(typeof(T));
		}

		public void CloseActivity()
		{
			this.instance.Close(this.activity);
		}
	}

	public interface IActivityEventListener<T> where T : EventArgs
	{
		void OnEvent(object sender, T e);
	}

	public class QueueEventArgs : EventArgs
	{
		internal QueueEventArgs(IComparable queueName)
		{
			this.QueueName = queueName;
		}

		public IComparable QueueName { get; private set; }
	}
}

namespace System.Workflow.ComponentModel.Compiler
{
	internal static class Namespace
	{
	}
}

namespace System.Workflow.ComponentModel.Serialization
{
	internal static class Namespace
	{
	}
}

namespace System.Workflow.ComponentModel.Design
{
	internal static class Namespace
	{
	}
}
