/*
 * Holds one role result row: a numeric RoleId paired with its Name.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class GetRolesForUserReturnModel
    {
        public int RoleId { get; set; }
        public string Name { get; set; }
    }
}
