// Stand-in for the argument checks of an outside editors/utilities library that can't be had here.
using System;

namespace DevExpress.Utils {
    public static class Guard {
        public static void ArgumentNotNull(object value, string name) {
            if (value == null)
                throw new ArgumentNullException(name);
        }
    }
}
