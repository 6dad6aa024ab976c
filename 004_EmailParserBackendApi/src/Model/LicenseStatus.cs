/*
 * License states for evaluation and licensed use, each either active or expired.
 */
namespace EmailParserBackendApi.Model
{
    public enum LicenseStatus
    {
        evaluation, evaluation_expired, licensed, license_expired
    }
}
