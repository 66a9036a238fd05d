using System;
using System.Runtime.Serialization;

namespace uFdiUIP.DataTypes
{
    /// <summary>
    /// A text with the locale it is written in.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class LocalizedText
    {
        /// <summary>
        /// Locale of the text, e.g. "en-US".
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Locale { get; private set; }

        /// <summary>
        /// The text.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Text { get; private set; }

        /// <summary>
        /// Construct an instance of a LocalizedText.
        /// </summary>
        /// <param name="locale"></param>
        /// <param name="text"></param>
        public LocalizedText(string locale, string text)
        {
            Locale = locale;
            Text = text;
        }
    }
}
