/*
 * Builds the form's customer list from the command-line arguments and copies the current entry
 * through the clipboard. It appends the pasted object only if it matches the form's binding type,
 * then prints every item.
 */
using System;
using System.Windows.Forms;
using BizObjects;

namespace ClipboardExample {
    public class ExampleForm : Form, IBindingForm {
        BindingSource bindingSource = new BindingSource();

        public BindingSource MainBindingSource {
            get { return bindingSource; }
        }

        public Type MainBindingType {
            get { return typeof(Customer); }
        }

        /// <summary>
        /// Windows Forms clipboard calls need a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            IBindingForm form = new ExampleForm();
            foreach(string name in args) {
                form.MainBindingSource.Add(new Customer { Name = name });
            }
            Utility.PutInClipboard(form.MainBindingSource.Current);
            object pasted = Utility.GetFromClipboard();
            // IsInstanceOfType is false for null, so an empty or failed paste adds nothing.
            if(form.MainBindingType.IsInstanceOfType(pasted)) {
                form.MainBindingSource.Add(pasted);
            }
            foreach(object item in form.MainBindingSource) {
                Console.WriteLine(item);
            }
        }
    }
}
