namespace KingOfWordMemory.Business.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Runtime.CompilerServices;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0"), CompilerGenerated]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static KingOfWordMemory.Business.Properties.Settings defaultInstance = ((KingOfWordMemory.Business.Properties.Settings)(SettingsBase.Synchronized(new KingOfWordMemory.Business.Properties.Settings())));

        public static KingOfWordMemory.Business.Properties.Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
