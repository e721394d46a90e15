namespace AlmeRel.AppAccountsManager
{
    public enum InputType
    {
        DIGIT,
        ALPHA
    }

    public static class InputValidator
    {
        /// <summary>
        /// The message for a text that is not exactly length characters long or, for DIGIT,
        /// holds anything but the digits 0-9; null when the text is valid.
        /// </summary>
        public static string validate(string fieldName, string text, InputType type, int length)
        {
            if (text.Length != length)
            {
                return "Il campo " + fieldName + " deve contenere esattamente " + length + " caratteri";
            }

            if (type == InputType.DIGIT)
            {
                foreach (char c in text)
                {
                    if (c < '0' || c > '9')
                    {
                        return "Il campo " + fieldName + " deve contenere solo cifre";
                    }
                }
            }

            return null;
        }
    }
}
