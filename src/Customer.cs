/*
 * A serializable customer record whose string form is just its name, which may be null.
 */
using System;

namespace BizObjects {
    [Serializable]
    public class Customer {
        public string Name {
            get;
            set;
        }

        public override string ToString() {
            return Name;
        }
    }
}
