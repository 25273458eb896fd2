/*
 * Holds the program's user-scoped settings. Each property reads and writes one named entry through
 * the ApplicationSettingsBase indexer and casts the stored object back to its type. Until the user
 * saves another value, a property falls back to the string in its DefaultSettingValue, converted
 * to that type. One synchronized instance, Default, is shared by the program, while a new
 * Settings() loads the saved values on its own, which is how the tests check what was written.
 * Before each save, the four folder lists are assigned to themselves.
 */
using System.ComponentModel;
using System.Configuration;

namespace FreeMi.Properties
{
    /// <summary>
    /// The user settings of the program, kept in the user's configuration file.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns a synchronized wrapper of the new instance, cast back to Settings;
        /// the static field is set once, when the class is first used, so every caller of Default
        /// shares one object and its unsaved edits.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Unsaved changes made through Default are not seen by a separate new Settings(), which
        /// reads only what was saved.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The indexer key must match the property name, since the base class registers each
        /// setting under the name of its attributed property.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool CheckNewVersionAvailable
        {
            // The cast unboxes the stored value, which the base class keeps as the property's
            // declared type.
            get { return (bool)this["CheckNewVersionAvailable"]; }
            set { this["CheckNewVersionAvailable"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowFileExplorerMenuItem
        {
            get { return (bool)this["ShowFileExplorerMenuItem"]; }
            set { this["ShowFileExplorerMenuItem"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowShutdownComputerMenuItem
        {
            get { return (bool)this["ShowShutdownComputerMenuItem"]; }
            set { this["ShowShutdownComputerMenuItem"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowMediaMenuItems
        {
            get { return (bool)this["ShowMediaMenuItems"]; }
            set { this["ShowMediaMenuItems"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AllowDeletion
        {
            get { return (bool)this["AllowDeletion"]; }
            set { this["AllowDeletion"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("8080")]
        public int PortNumber
        {
            // The configuration tests expect 8080 to remain after a cancelled or closed dialog.
            get { return (int)this["PortNumber"]; }
            set { this["PortNumber"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string FriendlyName
        {
            get { return (string)this["FriendlyName"]; }
            set { this["FriendlyName"] = value; }
        }

        /// <summary>
        /// Buffer size for a Freebox V5, in bytes.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("262144")]
        public int V5BufferSize
        {
            // 262144 is 256 × 1024; the tests expect the dialog to show it as "256 (by default)"
            // and to store a choice of 128 as 131072.
            get { return (int)this["V5BufferSize"]; }
            set { this["V5BufferSize"] = value; }
        }

        /// <summary>
        /// Buffer size for a Freebox V6 or another UPnP client, in bytes.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("65536")]
        public int V6BufferSize
        {
            // 65536 is 64 × 1024, shown by the dialog as "64 (by default)".
            get { return (int)this["V6BufferSize"]; }
            set { this["V6BufferSize"] = value; }
        }

        /// <summary>
        /// "&lt;ArrayOfString /&gt;" is the XML form of an empty list of strings, so each folder
        /// list is an empty FolderCollection until one is saved.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("<ArrayOfString />")]
        public FolderCollection VideoFolders
        {
            // The getter returns the stored list object itself, so edits made on it in place, such
            // as the Clear and AddRange in UcConfiguration.VerifyDataGridView, bypass this setter.
            get { return (FolderCollection)this["VideoFolders"]; }
            set { this["VideoFolders"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<ArrayOfString />")]
        public FolderCollection MusicFolders
        {
            get { return (FolderCollection)this["MusicFolders"]; }
            set { this["MusicFolders"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<ArrayOfString />")]
        public FolderCollection PictureFolders
        {
            get { return (FolderCollection)this["PictureFolders"]; }
            set { this["PictureFolders"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<ArrayOfString />")]
        public FolderCollection AllMediasFolders
        {
            get { return (FolderCollection)this["AllMediasFolders"]; }
            set { this["AllMediasFolders"] = value; }
        }

        /// <summary>
        /// Mono's settings provider writes a setting still marked as its default value as empty,
        /// even when that object was changed in place: setting the folder lists again marks them
        /// as changed, so they are saved.
        /// </summary>
        protected override void OnSettingsSaving(object sender, CancelEventArgs e)
        {
            // All four lists are reassigned, because any list edited only in place would otherwise
            // stay marked as unchanged.
            VideoFolders = VideoFolders;
            MusicFolders = MusicFolders;
            PictureFolders = PictureFolders;
            AllMediasFolders = AllMediasFolders;
            // The base method raises the SettingsSaving event, whose handlers may still cancel the
            // save through e.
            base.OnSettingsSaving(sender, e);
        }
    }
}
