// The data contracts of the TimeView integration contract that the integration code sends and reads.
namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationResult", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public partial class OperationResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OperationResultEnum Result { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceInformation", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public partial class ServiceInformation : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseConnnectionString { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseServer { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceVersion { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeViewCustomer", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public partial class TimeViewCustomer : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Identification { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomerState CustomerState { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CVR { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressCoName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressStreet { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressZipCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressCity { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressCountry { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherPhone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobilePhone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceEmail { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WebPage { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MailDomain { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryContactFirstname { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryContactLastname { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FiscalYearEnd { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> CustomerResponsible { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ManagementResponsible { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> DepartmentId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> TeamId { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeViewTask", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public partial class TimeViewTask : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> TaskId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> PreviousTaskId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CustomerId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid TypeId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskDecription { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountYear { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateStart { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateInternalEnd { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateCustomerEnd { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateSubmition { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TaskEstimate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TaskUsage { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> TaskResponsibleId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TaskStatus TaskStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SpecialTypeDesignator SpecialTypeDesignator { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeViewTaskType", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public partial class TimeViewTaskType : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid TypeId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Number { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSystemType { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeViewUser", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public partial class TimeViewUser : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Identification { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Firstname { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lastname { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> DepartmentId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> TeamId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeViewGroup", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public partial class TimeViewGroup : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Identification { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResourcesTimeViewGroupTypeEnum GroupType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSystemType { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeViewWorkType", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public partial class TimeViewWorkType : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Identification { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Number { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsInternal { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeViewTimeRegistration", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public partial class TimeViewTimeRegistration : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UserId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CustomerId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> TaskId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDateTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDateTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Invoiced { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> InvoiceRateValue { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsInvoiceable { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CostPrice { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmployeeStatus EmployeeStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagementStatus ManagementStatus { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeViewTimeForEntity", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public partial class TimeViewTimeForEntity : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ExternalHoursNotInvoiced { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Invoiced { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportDefinition", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public partial class ReportDefinition : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Layout { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AclDto", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService.ACLManagement")]
    public partial class ACLManagementAclDto : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AclId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid IdentityId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AccessControlEnumsAccessRights AccessRight { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AccessControlEnumsACLIdentityType IdentityType { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AclOnEntityDto", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService.ACLManagement")]
    public partial class ACLManagementAclOnEntityDto : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EntityEntityTypeEnum EntityType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid EntityId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ACLManagementAclDto> ACLs { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessControlEnums.ACLIdentityType", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService.AccessControl")]
    public enum AccessControlEnumsACLIdentityType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Team = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessControlEnums.AccessRights", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService.AccessControl")]
    public enum AccessControlEnumsAccessRights : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CanView = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CanCreateNew = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Write = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Create = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 32,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Entity.EntityTypeEnum", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public enum EntityEntityTypeEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Customer = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Task = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStatus", Namespace="urn:synorel.dk/nxa/timeportal/datacontracts/03/2008")]
    public enum TaskStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InUse = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Planned = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Billable = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stopped = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LockedForUpcomingTimes = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsClosed = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecialTypeDesignator", Namespace="urn:synorel.dk/nxa/timeportal/datacontracts/03/2008")]
    public enum SpecialTypeDesignator : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NA = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vacation = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VacationSpecial = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExtraVacation = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExtraLeave = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExtraLeaveWithSalary = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WithDrawnExtraTime = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FlexKomp = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OverTimeCompensation = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CountsInInternalTime = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParentalLeave = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParentLeaveWithSalary = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pregnancy = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sick = 14,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmployeeStatus", Namespace="urn:synorel.dk/nxa/timeportal/datacontracts/03/2008")]
    public enum EmployeeStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Closed = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerState", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public enum CustomerState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Removed = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Resources.TimeViewGroupTypeEnum", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public enum ResourcesTimeViewGroupTypeEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Office = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Access = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimeViewTeam = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskRollSummaryLevelEnum", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Integration.SyverexService")]
    public enum TaskRollSummaryLevelEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Client = 0,
    }
    
}
