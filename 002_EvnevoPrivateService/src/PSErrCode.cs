/*
 * IPSAccess call results: 0 means OK, positive values name failure kinds, and negative values mean
 * unknown or server errors.
 */
namespace Evnevo.PrivateService
{
    public enum PSErrCode : int
    {
        ServerError = -99,
        unknownError = -1,
        OK = 0,
        NGExpiredTime = 1,
        NGBadRequest = 2,
        NGForbidden = 3,
        NGInternalServerError = 4,
    }
}
