/*
 * Key gesture and binding that fire whenever the pressed key equals Key, whatever modifiers are
 * held. The binding's Gesture property is open for assignment.
 */
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.GalreVel
{
    public class NoPrefixKeyBinding : InputBinding
    {
        public override InputGesture Gesture { get; set; }
    }

    public class NoPrefixKeyGesture : KeyGesture
    {
        public Key Key { get; set; }

        public NoPrefixKeyGesture() : base(Key.None) { }

        public NoPrefixKeyGesture(Key key) : base(key) { Key = key; }

        public override bool Matches(object targetElement, InputEventArgs inputEventArgs)
        {
            // Any non-keyboard input event returns false, and modifier state is never checked.
            return (inputEventArgs is KeyEventArgs) && (Key == (inputEventArgs as KeyEventArgs).Key);
        }
    }
}
