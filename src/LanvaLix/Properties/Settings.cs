using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Xml;

namespace LanvaLix.Properties {

    // Mono's LocalFileSettingsProvider does not keep user-scoped settings: its Save() writes an
    // empty <userSettings /> while LanvaLix.exe.config holds their defaults, and without them a
    // second Save() leaves a user.config that no later start can read. So the
    // user-scoped values are kept in a small file of their own; defaults and the
    // application-scoped values still come from LanvaLix.exe.config.
    internal sealed partial class Settings {

        internal static string UserFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LanvaLix", "user.config");

        public Settings() {
            this.SettingsLoaded += (sender, e) => LoadUserFile();
        }

        private static bool IsUserScoped(SettingsProperty p) {
            return p.Attributes[typeof(UserScopedSettingAttribute)] != null;
        }

        // A missing or unreadable file, or an unreadable value, leaves the default.
        private void LoadUserFile() {
            var doc = new XmlDocument();
            try {
                if (!File.Exists(UserFile)) return;
                doc.Load(UserFile);
            } catch (Exception) { return; }
            foreach (XmlElement e in doc.SelectNodes("/settings/setting")) {
                SettingsProperty p = this.Properties[e.GetAttribute("name")];
                if (p == null || !IsUserScoped(p)) continue;
                try {
                    this[p.Name] = TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString(e.InnerText);
                } catch (Exception) { }
            }
        }

        public override void Save() {
            var doc = new XmlDocument();
            XmlNode root = doc.AppendChild(doc.CreateElement("settings"));
            foreach (SettingsProperty p in this.Properties) {
                if (!IsUserScoped(p)) continue;
                XmlElement e = doc.CreateElement("setting");
                e.SetAttribute("name", p.Name);
                string text = TypeDescriptor.GetConverter(p.PropertyType).ConvertToInvariantString(this[p.Name]);
                if (!string.IsNullOrEmpty(text)) e.InnerText = text;
                root.AppendChild(e);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(UserFile));
            doc.Save(UserFile);
        }
    }
}
