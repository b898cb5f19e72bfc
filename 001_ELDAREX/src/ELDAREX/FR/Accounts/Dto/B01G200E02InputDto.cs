/*
 * Input DTO whose single property carries a file path as text.
 */
namespace ELDAREX.FR.Accounts.Dto
{
    public class B01G200E02InputDto
    {
        public string FilePathText { get; set; }
    }
}
