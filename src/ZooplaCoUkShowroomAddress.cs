/*
 * Declares the ZooplaCoUkShowroomAddress class, which has no members here.
 */
namespace Obsalin
{
    public class ZooplaCoUkShowroomAddress
    {
    }
}
