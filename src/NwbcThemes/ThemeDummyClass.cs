/*
 * Declares one public class with no fields, state or behavior.
 */
namespace NwbcThemes
{
    public class ThemeDummyClass
    {
        /// <summary>
        /// Constructing an instance runs no code and sets nothing.
        /// </summary>
        public ThemeDummyClass()
        {

        }
    }
}
