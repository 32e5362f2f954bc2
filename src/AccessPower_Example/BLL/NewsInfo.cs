/*
 * Holds the NewsInfo type, which declares no members.
 */
namespace AccessPower_Example.BLL
{
    public class NewsInfo
    {
    }
}
