/*
 * Outcomes of checking a license code: valid, invalid, or valid but expired.
 */
namespace EmailParserBackendApi.Model
{
    public enum LicenseCodeValidationResult
    {
        valid, invalid, valid_but_expired
    }
}
