/*
 * Lists person validation states with explicit values 0 to 5, so Neutral is 0 and the default. It
 * also declares a change callback that passes the sender with old and new values as object.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public enum PersonValidationStateEnum : int
    {
        Neutral = 0,
        Client = 1,
        Administrator = 2,
        Person = 3,
        Partner = 4,
        Member = 5
    }

    public delegate void PropertyChangedDelegate(object sender, object oldValue, object newValue);
}
