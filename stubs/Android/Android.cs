// Plain stand-in for the parts of Android the app's head touches (Android.App, Android.Content,
// Android.OS, Android.Runtime), which cannot be had here. It lets the app's code run; it draws nothing.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.Content
{
    public class Context
    {
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public bool MainLauncher { get; set; }

        public string Icon { get; set; }

        public string Theme { get; set; }

        public bool NoHistory { get; set; }

        public ScreenOrientation ScreenOrientation { get; set; }
    }

    public class Activity : Context
    {
        /// <summary>
        /// The layout the activity shows, as read from the app's resources.
        /// </summary>
        public XDocument ContentView { get; private set; }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        /// <summary>
        /// Finds the layout's name in the app's Resource.Layout and opens Resources/layout/&lt;name&gt;.axml
        /// beside the app; a missing layout fails as inflating it would.
        /// </summary>
        public void SetContentView(int layoutResID)
        {
            var layouts = GetType().Assembly.GetTypes().Single(t => t.Name == "Layout" && t.DeclaringType != null && t.DeclaringType.Name == "Resource");
            // First use of the app's R runs its class constructor, which updates the library ids.
            RuntimeHelpers.RunClassConstructor(layouts.TypeHandle);
            var layout = layouts.GetFields().Single(f => f.IsLiteral && (int)f.GetRawConstantValue() == layoutResID);
            ContentView = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Resources", "layout", layout.Name + ".axml"));
        }
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; }

        public bool IsApplication { get; set; }
    }

    public static class ResourceIdManager
    {
        private static bool updated;

        /// <summary>
        /// Calls the application's Resource.UpdateIdValues once, found through the assembly that its
        /// ResourceDesignerAttribute marks as the application.
        /// </summary>
        public static void UpdateIdValues()
        {
            if (updated)
            {
                return;
            }
            updated = true;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                var designer = assembly.GetCustomAttribute<ResourceDesignerAttribute>();
                if (designer != null && designer.IsApplication)
                {
                    assembly.GetType(designer.FullName).GetMethod("UpdateIdValues").Invoke(null, null);
                    return;
                }
            }
        }
    }
}
