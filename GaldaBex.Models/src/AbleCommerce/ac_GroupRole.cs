/*
 * Join row linking one group to one role, by id and by reference.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_GroupRole
    {
        public int GroupId { get; set; }
        public int RoleId { get; set; }
        public virtual ac_Group ac_Group { get; set; }
        public virtual ac_Role ac_Role { get; set; }
    }
}
