/*
 * Extension helpers that run an action synchronously on a WPF dispatcher and look up string
 * resources from the running application's resource dictionaries, optionally formatting them with
 * String.Format. A missing key yields a placeholder message instead of null.
 */
using System;
using System.Windows.Threading;
using System.Windows;

namespace ML600HelperToolExtensions {
    public static class Extensions {
        public static void InvokeAction(this Dispatcher dispatcher, Action action) {
            dispatcher.Invoke(action);
        }

        public static string GetResource(this object theObject, string resourceId) {
            Object resource = System.Windows.Application.Current.TryFindResource(resourceId);
            if (resource == null) {  // Resource Not Found
                return @"String '" + resourceId + @"' not found in Resource Table";
            }

            // The cast throws if the resource exists but is not a string.
            return (string)resource;
        }

        public static string FormatResource(this object theObject, string resourceId, params object[] args) {
            string format = theObject.GetResource(resourceId);
            return String.Format(format, args);
        }
    }
}
