using System.ComponentModel.DataAnnotations;

namespace Parameters
{
    /// <summary>A pay set (工资帐套).</summary>
    public class o_SalaryGroup
    {
        [Key]
        public int 工资帐套ID;
        public string 名称 = "";
        /// <summary>The set its items are filed under (their sgs_ID): the set itself.</summary>
        public int sg_IDChild { get { return 工资帐套ID; } }
    }

    public static class DB_GroupSalary
    {
        /// <summary>The pay set of that id, or null.</summary>
        public static o_SalaryGroup Query_Model(string 工资帐套ID)
        {
            return Mapper.First<o_SalaryGroup>("cast(工资帐套ID as varchar) = @p0", 工资帐套ID);
        }
    }
}
