/*
 * Ovladani reaches Form1's private fields by name through reflection and invokes its private
 * handlers with the sender and event arguments the control would pass. Form1Tests uses it to check
 * the form without a connection: the window title and starting angle labels, and the angle and
 * position labels after slider 1 moves.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Every test makes forms, and COM9 is one port: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BakalarskaPrace.Tests
{
    /// <summary>
    /// Reaches Form1's private controls and handlers, as the form's own events would.
    /// </summary>
    static class Ovladani
    {
        public static T Pole<T>(Form1 form, string name)
        {
            // A name with no matching private instance field makes GetField return null, and the
            // GetValue call then throws.
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static void Klik(Form1 form, string button)
        {
            // The handler name is the button name plus "_Click", with the button itself as sender.
            Zavolej(form, button + "_Click", Pole<Button>(form, button), System.EventArgs.Empty);
        }

        public static void Posun(Form1 form, int servo, int value)
        {
            HScrollBar scroll = Pole<HScrollBar>(form, "ScrollS" + servo);
            // Sets Value first, as a drag would, so a handler that reads the scroll bar sees the
            // new position.
            scroll.Value = value;
            Zavolej(form, "ScrollS" + servo + "_Scroll", scroll, new ScrollEventArgs(ScrollEventType.ThumbPosition, value));
        }

        public static void Zavolej(Form1 form, string handler, params object[] args)
        {
            try
            {
                typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception so assertions and test output show it
                // rather than the reflection wrapper.
                throw e.InnerException;
            }
        }

        public static string[] Texty(Form1 form, params string[] labels)
        {
            // Returns the label texts in the order the names were given.
            return labels.Select(label => Pole<Label>(form, label).Text).ToArray();
        }
    }

    public class Form1Tests
    {
        static readonly string[] Natoceni = { "LabelNatoceni1", "LabelNatoceni2", "LabelNatoceni3", "LabelNatoceni4" };

        [Fact]
        public void StartOpensTheWindowWithTheStartingAngles()
        {
            using (Form1 form = new Form1())
            {
                // Shows the window so Visible becomes true.
                form.Show();
                Assert.True(form.Visible);
                Assert.Equal("Robotický manipulátor", form.Text);
                Assert.Equal(new[] { "11", "150", "150", "11" }, Ovladani.Texty(form, Natoceni));
            }
        }

        [Fact]
        public void SliderMovedOfflineShowsAnglesAndPosition()
        {
            using (Form1 form = new Form1())
            {
                Ovladani.Posun(form, 1, 12);
                // Moving slider 1 to 12 offline must update all four angle labels and the three
                // position labels.
                Assert.Equal(new[] { "96", "53", "53", "83" }, Ovladani.Texty(form, Natoceni));
                Assert.Equal(new[] { "-27", "219", "169" }, Ovladani.Texty(form, "PolohaX", "PolohaY", "PolohaZ"));
            }
        }
    }
}
