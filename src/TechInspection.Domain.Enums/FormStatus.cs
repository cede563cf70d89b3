namespace TechInspection.Domain.Enums
{
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FormStatus", Namespace="http://schemas.datacontract.org/2004/07/TechInspection.Domain.Enums")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum FormStatus : int {
    }
}
