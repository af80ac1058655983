/*
 * A two-way choice where After has the value 0 and is the enum's default, and Within has the value
 * 1.
 */
namespace Cyvevia.Bureau.Modules.EndDateTemplatesModule.Source.Enums
{
    public enum AfterOrWithinOption
    {
        After,
        Within
    }
}
