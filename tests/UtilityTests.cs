/*
 * A console runner that round-trips a Customer through Utility and the clipboard. It expects a
 * Version to be refused and plain text to paste as null, and returns 1 if any check failed.
 */
using System;
using System.Windows.Forms;
using BizObjects;

namespace ClipboardExample {
    public class UtilityTests {
        /// <summary>
        /// Running totals updated by Check and reported at the end.
        /// </summary>
        static int passed, failed;

        static void Check(bool ok, string what) {
            if(ok) {
                passed++;
            } else {
                failed++;
                Console.WriteLine("FAILED: " + what);
            }
        }

        [STAThread]
        static int Main() {
            Customer ann = new Customer { Name = "Ann" };
            Utility.PutInClipboard(ann);
            Check(Clipboard.GetText() == "Ann", "the text is the name");
            Check(Clipboard.GetData("CustomFormat") is Customer, "CustomFormat holds a Customer");
            Customer pasted = Utility.GetFromClipboard() as Customer;
            // The reference inequality requires the paste to give a fresh copy, not the original
            // object.
            Check(pasted != null && pasted != ann && pasted.Name == "Ann", "paste gives a new Customer named Ann");

            Utility.PutInClipboard(new Version());
            try {
                Utility.GetFromClipboard();
                // Reached only if no TypeLoadException was thrown; the empty catch counts that
                // exception as the expected outcome.
                Check(false, "a Version is not deserialized");
            } catch(TypeLoadException) {
            }

            // Overwrites the clipboard so that no custom-format object remains from earlier steps.
            Clipboard.SetText("plain text");
            Check(Utility.GetFromClipboard() == null, "paste without a serialized object gives null");

            Console.WriteLine(passed + " passed, " + failed + " failed");
            return failed == 0 ? 0 : 1;
        }
    }
}
