/*
 * Gives each named picture through its own property, all built by one helper. Nothing is cached:
 * every read of a property creates a new bitmap, so two reads of the same name return two distinct
 * objects, and a form that disposes its image does not affect any other form.
 */
using System.Drawing;

namespace Project2.Properties
{
    /// <summary>
    /// The pictures the forms show on their buttons, labels and menus. The program ships no
    /// artwork, so each one is a blank (transparent) placeholder picture.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The single source of every picture here, so changing its size or content changes all of
        /// them at once.
        /// </summary>
        private static Bitmap Blank()
        {
            // A Bitmap made this way uses the 32-bit ARGB format with every pixel zero, so it
            // draws nothing over the control beneath it.
            return new Bitmap(24, 24);
        }

        /// <summary>
        /// Each getter calls Blank anew; reading the same property in a loop allocates one bitmap
        /// per read, and each holds a GDI+ handle until it is disposed or collected.
        /// </summary>
        internal static Bitmap _2 { get { return Blank(); } }
        internal static Bitmap _4 { get { return Blank(); } }
        internal static Bitmap _6 { get { return Blank(); } }
        internal static Bitmap _7 { get { return Blank(); } }
        internal static Bitmap _8 { get { return Blank(); } }
        internal static Bitmap _9 { get { return Blank(); } }
        /// <summary>
        /// All getters return the same size and content, so which name a control uses changes
        /// nothing on screen.
        /// </summary>
        internal static Bitmap add_contact__1_ { get { return Blank(); } }
        internal static Bitmap addition__1_ { get { return Blank(); } }
        internal static Bitmap apps { get { return Blank(); } }
        internal static Bitmap arrow_down { get { return Blank(); } }
        internal static Bitmap arrow_up { get { return Blank(); } }
        internal static Bitmap attachment { get { return Blank(); } }
        internal static Bitmap backup { get { return Blank(); } }
        internal static Bitmap bag { get { return Blank(); } }
        internal static Bitmap bin { get { return Blank(); } }
        internal static Bitmap boxes { get { return Blank(); } }
        internal static Bitmap budget { get { return Blank(); } }
        internal static Bitmap cancel1 { get { return Blank(); } }
        internal static Bitmap cash_register { get { return Blank(); } }
        internal static Bitmap cash_register__3_ { get { return Blank(); } }
        internal static Bitmap category { get { return Blank(); } }
        internal static Bitmap delete__1_ { get { return Blank(); } }
        internal static Bitmap discount { get { return Blank(); } }
        internal static Bitmap discount__1_ { get { return Blank(); } }
        internal static Bitmap diskette { get { return Blank(); } }
        internal static Bitmap edit { get { return Blank(); } }
        internal static Bitmap expenses { get { return Blank(); } }
        internal static Bitmap five { get { return Blank(); } }
        internal static Bitmap grid { get { return Blank(); } }
        internal static Bitmap internet { get { return Blank(); } }
        internal static Bitmap invoice { get { return Blank(); } }
        internal static Bitmap locked { get { return Blank(); } }
        internal static Bitmap logout { get { return Blank(); } }
        internal static Bitmap minus { get { return Blank(); } }
        internal static Bitmap money_bag { get { return Blank(); } }
        internal static Bitmap notepad { get { return Blank(); } }
        internal static Bitmap one { get { return Blank(); } }
        internal static Bitmap printer { get { return Blank(); } }
        internal static Bitmap printer1 { get { return Blank(); } }
        internal static Bitmap sales { get { return Blank(); } }
        internal static Bitmap search_interface_symbol { get { return Blank(); } }
        internal static Bitmap statement { get { return Blank(); } }
        internal static Bitmap statement1 { get { return Blank(); } }
        internal static Bitmap theme { get { return Blank(); } }
        internal static Bitmap three { get { return Blank(); } }
        internal static Bitmap user1 { get { return Blank(); } }
        internal static Bitmap whatsapp { get { return Blank(); } }
        /// <summary>
        /// Adding a picture means adding one more getter of this form; the set of names is fixed at
        /// compile time.
        /// </summary>
        internal static Bitmap zero { get { return Blank(); } }
    }
}
