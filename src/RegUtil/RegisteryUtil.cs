/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace ReadSolutionContents.RegUtil
{
    class RegisteryUtil
    {
        public RegisteryUtil()
        { }
    }
}
