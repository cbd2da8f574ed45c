using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BizObjects;

namespace ClipboardExample {
    public class Utility {
        public static void PutInClipboard(object data) {
            // Create the custom data object.
            DataObject dob = new DataObject();

            // Add the stream version of the data (using a Binary Serialization)
            using(MemoryStream memStream = new MemoryStream()) {
                BinaryFormatter binForm = new BinaryFormatter();
                // Throws if data or anything it references isn't serializable, before the
                // clipboard is touched.
                binForm.Serialize(memStream, data);
                dob.SetData(DataFormats.Serializable, memStream.ToArray());
            }
            // Add the text version of the data (for Notepad)
            dob.SetText(data.ToString());

            // Add the custom format (for copying between instances of this
            // application or other applications that take
            // advantage of it.
            dob.SetData("CustomFormat", data);

            // Have now added three copies in three different formats. The
            // receiver can choose which is the most appropriate.

            // Put the data object on the clipboard!
            Clipboard.SetDataObject(dob);
        }

        public static object GetFromClipboard() {
            // Interpret the data on the clipboard to put it back into
            // object form.
            if(Clipboard.ContainsData(DataFormats.Serializable)) {
                // The Serializable entry holds the byte array written by PutInClipboard, so it is
                // cast back to bytes.
                using(MemoryStream memStream =
                    new MemoryStream(
                        (byte[])Clipboard.GetData(DataFormats.Serializable))) {
                    memStream.Position = 0;
                    BinaryFormatter binForm = new BinaryFormatter();
                    binForm.Binder = new BizObjectsBinder();
                    // Read the object from the stream
                    return binForm.Deserialize(memStream);
                }
            }
            // Null when the clipboard holds only other formats, such as plain text.
            return null;
        }
    }

    class BizObjectsBinder : SerializationBinder {
        public override Type BindToType(string assemblyName, string typeName) {
            // Ignores the stored assembly name and resolves every type in the assembly holding
            // Customer; unknown names throw.
            return typeof(Customer).Assembly.GetType(typeName, true);
        }
    }
}
