/*
 * Input DTO whose single property carries a file path as text.
 */
namespace ELDAREX.FR.Accounts.Dto
{
    public class B01G100E01InputDto
    {
        public string FilePathText { get; set; }
    }
}
