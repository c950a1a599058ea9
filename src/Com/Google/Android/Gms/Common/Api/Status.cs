/*
 * Status is itself a Result and adds no members of its own.
 */
namespace Com.Google.Android.Gms.Common.Api
{
	public interface Status :Result
	{
	}
}
