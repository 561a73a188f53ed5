/*
 * default(AuthorizedType) is gBizID, since None is -99 rather than zero.
 */
namespace Evnevo.PrivateService.Env
{
    public enum AuthorizedType
    {
        None    = -99,
        gBizID  =    0,
        cert    =    1,
    }
}
