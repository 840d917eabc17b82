/*
 * Declares the ZooplaCoUkUserImages class, which has no members here.
 */
namespace Obsalin
{
    public class ZooplaCoUkUserImages
    {
    }
}
