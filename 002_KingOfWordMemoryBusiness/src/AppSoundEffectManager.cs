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
    public class SoundEffectConfig
    {
        string goodEffect; 
        string sorryEffect;
        string gameoverEffect;

        public string GameoverEffect
        {
            get { return gameoverEffect; }
            set { gameoverEffect = value; }
        }

        public string GoodEffect
        {
            get { return goodEffect; }
            set { goodEffect = value; }
        }

        public string SorryEffect
        {
            get { return sorryEffect; }
            set { sorryEffect = value; }
        }

    }
}
