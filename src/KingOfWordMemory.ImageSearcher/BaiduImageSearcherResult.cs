/*
 * Carries a chosen image's path and the word it was found for, as sent through the Messenger.
 */
namespace KingOfWordMemory.ImageSearcher
{
    public class BaiduImageSearcherResult
    {
         string _word;
         string _imagePath;
        public string Word
        {
            get { return _word; }
            set { _word = value; }
        }

        public string ImagePath
        {
            get { return _imagePath; }
            set { _imagePath = value; }
        }
    }
}
