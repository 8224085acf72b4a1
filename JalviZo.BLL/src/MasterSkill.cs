/*
 * Wraps the MasterSkill data-access object, created through the DataAccess factory, and hands back
 * its full query result unchanged as a DataSet.
 */
using JalviZo.DALFty;
using JalviZo.IDAL;
using JalviZo.Model;
using System.Data;

namespace JalviZo.BLL
{
   public class MasterSkill
    {
        private string[] fields = new string[]{
		   "ID",
		   "Skill",
		   "SkillNme",
		   "ParentSkill",
		   "State"
        };
        private readonly IMasterSkill dal = (IMasterSkill)DataAccess.CreateTypeObjectFactory("MasterSkill");
        public MasterSkill()
        {

        }

        public DataSet GetList( )
        {
            return dal.GetList();
        }
    }
}
