/*
 * Names five numeric outcome codes, zero through four, stored as ushort values.
 */
namespace SeldeNor
{
    internal enum ObveNoServerResponse : ushort
    {
        /// <summary>
        /// Zero is also this enum's default value.
        /// </summary>
        SubmissionOK = 0,
        AuthentificationFailed = 1,
        ServerError = 2,
        ClientError = 3,
        OldVersionPlugIn = 4,
    }
}
