#pragma warning disable 1591

namespace CoTime.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CoTime.Properties.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AbanPomo.
        /// </summary>
        internal static string MainWindowViewModel_Command_AbanPomo {
            get {
                return ResourceManager.GetString("MainWindowViewModel_Command_AbanPomo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AddEsti.
        /// </summary>
        internal static string MainWindowViewModel_Command_AddEsti {
            get {
                return ResourceManager.GetString("MainWindowViewModel_Command_AddEsti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AddExte.
        /// </summary>
        internal static string MainWindowViewModel_Command_AddExte {
            get {
                return ResourceManager.GetString("MainWindowViewModel_Command_AddExte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AddInte.
        /// </summary>
        internal static string MainWindowViewModel_Command_AddInte {
            get {
                return ResourceManager.GetString("MainWindowViewModel_Command_AddInte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AddPomo.
        /// </summary>
        internal static string MainWindowViewModel_Command_AddPomo {
            get {
                return ResourceManager.GetString("MainWindowViewModel_Command_AddPomo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Done.
        /// </summary>
        internal static string MainWindowViewModel_Command_Done {
            get {
                return ResourceManager.GetString("MainWindowViewModel_Command_Done", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GetToDoTodayTasks.
        /// </summary>
        internal static string MainWindowViewModel_Command_GetToDoTodayTasks {
            get {
                return ResourceManager.GetString("MainWindowViewModel_Command_GetToDoTodayTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next.
        /// </summary>
        internal static string MainWindowViewModel_Command_Next {
            get {
                return ResourceManager.GetString("MainWindowViewModel_Command_Next", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prev.
        /// </summary>
        internal static string MainWindowViewModel_Command_Prev {
            get {
                return ResourceManager.GetString("MainWindowViewModel_Command_Prev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to StartTimer.
        /// </summary>
        internal static string MainWindowViewModel_Command_StartTimer {
            get {
                return ResourceManager.GetString("MainWindowViewModel_Command_StartTimer", resourceCulture);
            }
        }
    }
}
