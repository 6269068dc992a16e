// Stand-in for SeldeLia.DevKit.Contracts' domain enums.
using System.ComponentModel.DataAnnotations;

namespace SeldeLia.DevKit.Contracts.Domain;

public enum LicenseMode
{
    Online,
    Offline
}

public enum BillingCycle
{
    [Display(Name = "One-time payment")]
    OneTime,

    [Display(Name = "Per month")]
    Monthly,

    [Display(Name = "Per year")]
    Yearly
}
