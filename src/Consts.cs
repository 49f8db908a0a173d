/*
 * Fixed string prefixes, each ending in an underscore, gathered in one static class for shared
 * use.
 */
namespace CoTime
{
    public static class Consts
    {
        public static readonly string Task = "task_";
        public static readonly string Pencil = "pencil_";
        public static readonly string Title = "title_";
        public static readonly string Icons = "icons_";
    }
}
