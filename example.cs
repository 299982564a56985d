/*
 * Prints, in turn, the awaited maintenance answer from a new BuffToon and a new NCComix.
 */
#:project src/EpicSeven_MaintenanceCheck_WPF/ThirdPartyService
using System;
using ThirdPartyService;

Console.WriteLine("BuffToon: " + await new BuffToon().GetIsMaintenanceAsync());
Console.WriteLine("NCComix: " + await new NCComix().GetIsMaintenanceAsync());
