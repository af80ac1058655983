/*
 * Lists the four states a TimeView entity can be in, judged by its time registrations.
 */
namespace Cyvevia.Bureau.TimeViewIntegration.Enums
{
    public enum TimeViewEntityState
    {
        DoesNotExist,
        HasNoTimeRegistrations,
        HasUnclosedTimeRegistrations,
        HasOnlyClosedTimeRegistrations
    }
}
