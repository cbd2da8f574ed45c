/*
 * Declares a contract for forms that expose a BindingSource and the Type it binds.
 */
using System;
using System.Windows.Forms;

namespace ClipboardExample {
    public interface IBindingForm {
        BindingSource MainBindingSource {
            get;
        }

        Type MainBindingType {
            get;
        }
    }
}
