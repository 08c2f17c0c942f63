/*
 * Lets an object read and write its value for a given custom field.
 */
namespace Solrozo.NetKernel.CustomField
{
    public interface ICustomFieldSource
    {
        object GetCustomFieldValue(ICustomField customField);

        void SetCustomFieldValue(ICustomField customField, object customFieldValue);
    }
}
