namespace TechInspection.Domain.DataContracts
{
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Form", Namespace="http://schemas.datacontract.org/2004/07/TechInspection.Domain.DataContracts")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Form : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string CommentField;
        
        private System.DateTime DateOfIssueField;
        
        private bool DuplicateField;
        
        private string NumberField;
        
        private Expert OriginalExpertField;
        
        private Operator OriginalOperatorField;
        
        private string SeriesField;
        
        private TechInspection.Domain.Enums.FormStatus StatusField;
        
        private TechInspection.Domain.Enums.FormType TypeField;
        
        private System.DateTime ValidityField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                this.CommentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime DateOfIssue {
            get {
                return this.DateOfIssueField;
            }
            set {
                this.DateOfIssueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Duplicate {
            get {
                return this.DuplicateField;
            }
            set {
                this.DuplicateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Number {
            get {
                return this.NumberField;
            }
            set {
                this.NumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Expert OriginalExpert {
            get {
                return this.OriginalExpertField;
            }
            set {
                this.OriginalExpertField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Operator OriginalOperator {
            get {
                return this.OriginalOperatorField;
            }
            set {
                this.OriginalOperatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Series {
            get {
                return this.SeriesField;
            }
            set {
                this.SeriesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TechInspection.Domain.Enums.FormStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TechInspection.Domain.Enums.FormType Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime Validity {
            get {
                return this.ValidityField;
            }
            set {
                this.ValidityField = value;
            }
        }
    }
}
