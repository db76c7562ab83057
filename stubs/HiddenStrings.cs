// Stand-in for the program's hidden string table. The real table is hidden from readers and is
// not decoded here: every id gives the placeholder "s" + id (for example "s1358"), so each id has
// its own non-empty text and the same id means the same text under both names.
namespace Welbelix
{
    public static class ss
    {
        public static string ss1(int id) => "s" + id;
    }
}

namespace UjfFKPEPQhNqniAQ7N
{
    public static class BPlyvui7lmIs7ahdHP
    {
        public static string gPEoghVjd8(int id) => Welbelix.ss.ss1(id);
    }
}
