/*
 * CacheManager has no members, so it holds no state and does nothing.
 */
namespace Velmenix.Cache
{
	public class CacheManager
	{
	}
}
