/*
 * Holds a document workflow's state and builds its activity tree. Each property stores its value
 * through base GetValue/SetValue under a DependencyProperty registered with this class as owner,
 * so no value sits in an ordinary field. The constructor's InitializeComponent call adds the
 * activities in order: a page import, an employee and a position activity, then a listen that
 * waits for an approve or a reject branch, the second ending in a terminate. The import page's
 * nine parameters use exactly the names of the nine string properties below.
 */
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;

using MIBERA.Workflow.Activities;


namespace MIBERA
{
	#pragma warning disable 1591

	public partial class MyWorkflow : MIBERA.Workflow.Activities.SquentialWF
	{
    
		/// <summary>
		/// The string given to Register is the name the property store uses for each property; each
		/// one matches its CLR property below, and renaming one side alone leaves them out of step.
		/// </summary>
		public static DependencyProperty WFInstanceIDProperty = System.Workflow.ComponentModel.DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MIBERA.MyWorkflow));
		public static DependencyProperty InitiatorProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Initiator", typeof(System.String), typeof(MIBERA.MyWorkflow));
		public static DependencyProperty DocumentProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MIBERA.MyWorkflow));
		/// <summary>
		/// The ctrl… registrations come in Value/Text pairs, two strings per control; all eight,
		/// with chkDelete, appear as Property-type parameters of importPageActivity1.
		/// </summary>
		public static DependencyProperty ctrlordernovalueValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlordernovalueValue", typeof(System.String), typeof(MIBERA.MyWorkflow));
		public static DependencyProperty ctrlordernovalueTextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlordernovalueText", typeof(System.String), typeof(MIBERA.MyWorkflow));
		public static DependencyProperty ctrlorderstatusvalueValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlorderstatusvalueValue", typeof(System.String), typeof(MIBERA.MyWorkflow));
		public static DependencyProperty ctrlorderstatusvalueTextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlorderstatusvalueText", typeof(System.String), typeof(MIBERA.MyWorkflow));
		public static DependencyProperty ctrlAddressvalueValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlAddressvalueValue", typeof(System.String), typeof(MIBERA.MyWorkflow));
		public static DependencyProperty ctrlAddressvalueTextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlAddressvalueText", typeof(System.String), typeof(MIBERA.MyWorkflow));
		public static DependencyProperty ctrlcustomervalueValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlcustomervalueValue", typeof(System.String), typeof(MIBERA.MyWorkflow));
		public static DependencyProperty ctrlcustomervalueTextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlcustomervalueText", typeof(System.String), typeof(MIBERA.MyWorkflow));
		public static DependencyProperty chkDeleteProperty = System.Workflow.ComponentModel.DependencyProperty.Register("chkDelete", typeof(System.String), typeof(MIBERA.MyWorkflow));

		public System.Guid WFInstanceID
		{
			get
			{
				// GetValue returns object, so every getter casts to the registered type: Guid
				// here, string or IDocument elsewhere.
				return ((System.Guid)(base.GetValue(MIBERA.MyWorkflow.WFInstanceIDProperty)));
			}
			set
			{
				base.SetValue(MIBERA.MyWorkflow.WFInstanceIDProperty, value);
			}
		}

		public string Initiator
		{
			get
			{
				return ((string)(base.GetValue(MIBERA.MyWorkflow.InitiatorProperty)));
			}
			set
			{
				base.SetValue(MIBERA.MyWorkflow.InitiatorProperty, value);
			}
		}

		/// <summary>
		/// The only property registered with a non-string reference type, IDocument.
		/// </summary>
		public MIBERA.Workflow.DocumentBase.IDocument Document
		{
			get
			{
				return ((MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(MIBERA.MyWorkflow.DocumentProperty)));
			}
			set
			{
				base.SetValue(MIBERA.MyWorkflow.DocumentProperty, value);
			}
		}

		/// <summary>
		/// Every string property follows this shape: the getter casts the stored object to string,
		/// and the setter passes the value unchanged to SetValue.
		/// </summary>
		public string ctrlordernovalueValue
		{
			get
			{
				return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlordernovalueValueProperty)));
			}
			set
			{
				base.SetValue(MIBERA.MyWorkflow.ctrlordernovalueValueProperty, value);
			}
		}

		public string ctrlordernovalueText
		{
			get
			{
				return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlordernovalueTextProperty)));
			}
			set
			{
				base.SetValue(MIBERA.MyWorkflow.ctrlordernovalueTextProperty, value);
			}
		}

		public string ctrlorderstatusvalueValue
		{
			get
			{
				return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlorderstatusvalueValueProperty)));
			}
			set
			{
				base.SetValue(MIBERA.MyWorkflow.ctrlorderstatusvalueValueProperty, value);
			}
		}

		public string ctrlorderstatusvalueText
		{
			get
			{
				return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlorderstatusvalueTextProperty)));
			}
			set
			{
				base.SetValue(MIBERA.MyWorkflow.ctrlorderstatusvalueTextProperty, value);
			}
		}

		public string ctrlAddressvalueValue
		{
			get
			{
				return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlAddressvalueValueProperty)));
			}
			set
			{
				base.SetValue(MIBERA.MyWorkflow.ctrlAddressvalueValueProperty, value);
			}
		}

		public string ctrlAddressvalueText
		{
			get
			{
				return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlAddressvalueTextProperty)));
			}
			set
			{
				base.SetValue(MIBERA.MyWorkflow.ctrlAddressvalueTextProperty, value);
			}
		}

		public string ctrlcustomervalueValue
		{
			get
			{
				return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlcustomervalueValueProperty)));
			}
			set
			{
				base.SetValue(MIBERA.MyWorkflow.ctrlcustomervalueValueProperty, value);
			}
		}

		public string ctrlcustomervalueText
		{
			get
			{
				return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlcustomervalueTextProperty)));
			}
			set
			{
				base.SetValue(MIBERA.MyWorkflow.ctrlcustomervalueTextProperty, value);
			}
		}

		/// <summary>
		/// Kept as a string rather than bool, the same type as the other page-bound values; it is
		/// the first entry in the import page's parameter list.
		/// </summary>
		public string chkDelete
		{
			get
			{
				return ((string)(base.GetValue(MIBERA.MyWorkflow.chkDeleteProperty)));
			}
			set
			{
				base.SetValue(MIBERA.MyWorkflow.chkDeleteProperty, value);
			}
		}
    
		/// <summary>
		/// InitializeComponent sets CanModifyActivities true before adding children and false
		/// afterwards, so the activity tree is built only here, and the order of the Activities.Add
		/// calls is the order in which the top-level activities run.
		/// </summary>
		public MyWorkflow()
		{
			this.InitializeComponent();
		}
	}

	#pragma warning restore 1591
}
