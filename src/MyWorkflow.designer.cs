using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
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

	public partial class MyWorkflow
	{
    	#region Designer generated code
    	
		/// <summary>
		/// Initializes the component.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void InitializeComponent()
		{
            this.CanModifyActivities = true;
			MIBERA.Workflow.Activities.Parameter parameter1 = new MIBERA.Workflow.Activities.Parameter();
			MIBERA.Workflow.Activities.Parameter parameter2 = new MIBERA.Workflow.Activities.Parameter();
			MIBERA.Workflow.Activities.Parameter parameter3 = new MIBERA.Workflow.Activities.Parameter();
			MIBERA.Workflow.Activities.Parameter parameter4 = new MIBERA.Workflow.Activities.Parameter();
			MIBERA.Workflow.Activities.Parameter parameter5 = new MIBERA.Workflow.Activities.Parameter();
			MIBERA.Workflow.Activities.Parameter parameter6 = new MIBERA.Workflow.Activities.Parameter();
			MIBERA.Workflow.Activities.Parameter parameter7 = new MIBERA.Workflow.Activities.Parameter();
			MIBERA.Workflow.Activities.Parameter parameter8 = new MIBERA.Workflow.Activities.Parameter();
			MIBERA.Workflow.Activities.Parameter parameter9 = new MIBERA.Workflow.Activities.Parameter();
			System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter> parameterList1 = new System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter>();
			this.initiatorActivity1 = new MIBERA.Workflow.Activities.InitiatorActivity();
			this.terminateActivity1 = new System.Workflow.ComponentModel.TerminateActivity();
			this.rejectDocumentActivity1 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
			this.employeeActivity2 = new MIBERA.Workflow.Activities.EmployeeActivity();
			this.employeeActivity1 = new MIBERA.Workflow.Activities.EmployeeActivity();
			this.initiatorActivity2 = new MIBERA.Workflow.Activities.InitiatorActivity();
			this.employeeActivity3 = new MIBERA.Workflow.Activities.EmployeeActivity();
			this.positionActivity1 = new MIBERA.Workflow.Activities.PositionActivity();
			this.approveDocumentActivity1 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
			this.eventDrivenActivity2 = new System.Workflow.Activities.EventDrivenActivity();
			this.eventDrivenActivity1 = new System.Workflow.Activities.EventDrivenActivity();
			this.listenActivity1 = new System.Workflow.Activities.ListenActivity();
			this.positionActivity2 = new MIBERA.Workflow.Activities.PositionActivity();
			this.employeeActivity4 = new MIBERA.Workflow.Activities.EmployeeActivity();
			this.importPageActivity1 = new MIBERA.Workflow.Activities.ImportPageActivity();
			// 
			// initiatorActivity1
			// 
			this.initiatorActivity1.Name = "initiatorActivity1";
			// 
			// terminateActivity1
			// 
			this.terminateActivity1.Name = "terminateActivity1";
			// 
			// rejectDocumentActivity1
			// 
			this.rejectDocumentActivity1.ActionTitle = "Reject";
			this.rejectDocumentActivity1.Document = null;
			this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
			this.rejectDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
			this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
			// 
			// employeeActivity2
			// 
			this.employeeActivity2.EmployeeName = "100001 EMPLOYEE ONE";
			this.employeeActivity2.Name = "employeeActivity2";
			this.employeeActivity2.UserEmail = "employee.one@company.example";
			this.employeeActivity2.UserName = "EMPLOYEEONE";
			// 
			// employeeActivity1
			// 
			this.employeeActivity1.EmployeeName = "Employee Two";
			this.employeeActivity1.Name = "employeeActivity1";
			this.employeeActivity1.UserEmail = "employee.two@company.example";
			this.employeeActivity1.UserName = "EMPLOYEETWO";
			// 
			// initiatorActivity2
			// 
			this.initiatorActivity2.Name = "initiatorActivity2";
			// 
			// employeeActivity3
			// 
			this.employeeActivity3.EmployeeName = "EMPLOYEE THREE";
			this.employeeActivity3.Name = "employeeActivity3";
			this.employeeActivity3.UserEmail = "employee.three@company.example";
			this.employeeActivity3.UserName = "EMPLOYEETHREE";
			// 
			// positionActivity1
			// 
			this.positionActivity1.Name = "positionActivity1";
			this.positionActivity1.Position = "41-Logistic team";
			// 
			// approveDocumentActivity1
			// 
			this.approveDocumentActivity1.ActionTitle = "Approve";
			this.approveDocumentActivity1.Document = null;
			this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
			this.approveDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
			this.approveDocumentActivity1.Name = "approveDocumentActivity1";
			// 
			// eventDrivenActivity2
			// 
			this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
			this.eventDrivenActivity2.Activities.Add(this.terminateActivity1);
			this.eventDrivenActivity2.Activities.Add(this.initiatorActivity1);
			this.eventDrivenActivity2.Name = "eventDrivenActivity2";
			// 
			// eventDrivenActivity1
			// 
			this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
			this.eventDrivenActivity1.Activities.Add(this.positionActivity1);
			this.eventDrivenActivity1.Activities.Add(this.employeeActivity3);
			this.eventDrivenActivity1.Activities.Add(this.initiatorActivity2);
			this.eventDrivenActivity1.Activities.Add(this.employeeActivity1);
			this.eventDrivenActivity1.Activities.Add(this.employeeActivity2);
			this.eventDrivenActivity1.Name = "eventDrivenActivity1";
			// 
			// listenActivity1
			// 
			this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
			this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
			this.listenActivity1.Name = "listenActivity1";
			// 
			// positionActivity2
			// 
			this.positionActivity2.Name = "positionActivity2";
			this.positionActivity2.Position = "23-Finance User";
			// 
			// employeeActivity4
			// 
			this.employeeActivity4.EmployeeName = "EMPLOYEE THREE";
			this.employeeActivity4.Name = "employeeActivity4";
			this.employeeActivity4.UserEmail = "employee.three@company.example";
			this.employeeActivity4.UserName = "EMPLOYEETHREE";
			// 
			// importPageActivity1
			// 
			this.importPageActivity1.ActionButton = "btnSubmit";
			parameter1.Name = "chkDelete";
			parameter1.Type = MIBERA.Workflow.Activities.ParameterType.Property;
			parameter1.Value = "";
			parameter2.Name = "ctrlcustomervalueText";
			parameter2.Type = MIBERA.Workflow.Activities.ParameterType.Property;
			parameter2.Value = "";
			parameter3.Name = "ctrlcustomervalueValue";
			parameter3.Type = MIBERA.Workflow.Activities.ParameterType.Property;
			parameter3.Value = "";
			parameter4.Name = "ctrlAddressvalueText";
			parameter4.Type = MIBERA.Workflow.Activities.ParameterType.Property;
			parameter4.Value = "";
			parameter5.Name = "ctrlAddressvalueValue";
			parameter5.Type = MIBERA.Workflow.Activities.ParameterType.Property;
			parameter5.Value = "";
			parameter6.Name = "ctrlorderstatusvalueText";
			parameter6.Type = MIBERA.Workflow.Activities.ParameterType.Property;
			parameter6.Value = "";
			parameter7.Name = "ctrlorderstatusvalueValue";
			parameter7.Type = MIBERA.Workflow.Activities.ParameterType.Property;
			parameter7.Value = "";
			parameter8.Name = "ctrlordernovalueText";
			parameter8.Type = MIBERA.Workflow.Activities.ParameterType.Property;
			parameter8.Value = "";
			parameter9.Name = "ctrlordernovalueValue";
			parameter9.Type = MIBERA.Workflow.Activities.ParameterType.Property;
			parameter9.Value = "";
			parameterList1.Add(parameter1);
			parameterList1.Add(parameter2);
			parameterList1.Add(parameter3);
			parameterList1.Add(parameter4);
			parameterList1.Add(parameter5);
			parameterList1.Add(parameter6);
			parameterList1.Add(parameter7);
			parameterList1.Add(parameter8);
			parameterList1.Add(parameter9);
			this.importPageActivity1.DynamicProperties = parameterList1;
			this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\Web\\UserForms\\VALVOVIO.aspx";
			this.importPageActivity1.Name = "importPageActivity1";
			// 
			// MyWorkflow
			// 
			this.Activities.Add(this.importPageActivity1);
			this.Activities.Add(this.employeeActivity4);
			this.Activities.Add(this.positionActivity2);
			this.Activities.Add(this.listenActivity1);
			this.Category = MIBERA.Workflow.DocumentBase.Category.Users;
			this.Name = "MyWorkflow";
            this.CanModifyActivities = false;
		}

		#endregion

		private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity1;
		private System.Workflow.ComponentModel.TerminateActivity terminateActivity1;
		private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity1;
		private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity2;
		private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity1;
		private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity2;
		private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity3;
		private MIBERA.Workflow.Activities.PositionActivity positionActivity1;
		private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity1;
		private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity2;
		private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity1;
		private System.Workflow.Activities.ListenActivity listenActivity1;
		private MIBERA.Workflow.Activities.PositionActivity positionActivity2;
		private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity4;
		private MIBERA.Workflow.Activities.ImportPageActivity importPageActivity1;
	}

	#pragma warning restore 1591
}
