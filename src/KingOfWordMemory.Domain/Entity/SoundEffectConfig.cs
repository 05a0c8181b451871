namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 音效配置（随 AppConfig.SoundEffectsConfig 从服务器来）
    /// </summary>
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
