// Marks this assembly's Resource class as the application's R, which ResourceIdManager updates.
[assembly: Android.Runtime.ResourceDesigner("MvxSqlite.Droid.Resource", IsApplication = true)]
