/*
 * Reads the whole MasterSkill permission table in ID order, returning ID, Skill, SkillName,
 * ParentSkill and State through DbHelperOleDb.Query.
 */
using System;
using System.Data;
using JalviZo.IDAL;
using JalviZo.DBUtility;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:操作员权限
    /// </summary>
    public class MasterSkill : IMasterSkill
    {
        public MasterSkill()
        { }

        /// <summary>
        /// 获得权限列表
        /// </summary>
        public DataSet GetList()
        {
            return DbHelperOleDb.Query("select ID,Skill,SkillName,ParentSkill,State from MasterSkill order by ID");
        }
    }
}
