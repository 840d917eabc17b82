// Stand-in for the program's hidden-string module, which this piece lacks: SERT and DESD
// decode nothing and hand each string back exactly as it is given.
namespace Obsalin
{
    public static class Module1
    {
        public static string SERT(string text, int key)
        {
            return text;
        }

        public static string DESD(this string text)
        {
            return text;
        }
    }
}
