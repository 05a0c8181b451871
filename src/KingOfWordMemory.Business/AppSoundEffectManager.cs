/*
 * Caches the sound effect settings from the shared AppConfig on first read. Later changes to
 * AppConfig are not seen, because the static field is never reset.
 */
using KingOfWordMemory.Domain.Entity;

namespace KingOfWordMemory.Business
{
    public class AppSoundEffectManager : AppBaseManager
    {
        private static SoundEffectConfig _SoundEffectConfig;
        public static SoundEffectConfig SoundEffectConfig
        {
            get
            {
                if (_SoundEffectConfig == null)
                {
                    _SoundEffectConfig = AppConfig.SoundEffectsConfig;
                }

                return _SoundEffectConfig;
            }

        }
    }
}
