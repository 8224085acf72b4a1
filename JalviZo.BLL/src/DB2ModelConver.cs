/*
 * Copies chosen columns of a DataRow onto public properties of the same name on a model object.
 * Each value is converted according to the name of its column's DataType. Every business class in
 * this layer passes its query rows through DataRow2Model, along with the list of columns it wants
 * mapped. Each listed name must exist both as a column in the row's table and as a settable
 * property on the model's runtime type.
 */
using System;
using System.Reflection;
using System.Data;
using JalviZo.Model;

namespace JalviZo.BLL
{
    public class DB2ModelConver
    {
        public static void DataRow2Model(DataRow row, BaseModel model, string[] fields)
        {
            Type type = model.GetType();
            PropertyInfo propInfo;
            foreach (string field in fields)
            {
                
                object valueObj = null;
                // Each cell is first turned into text. A DBNull cell gives an empty string, and
                // that empty string is what selects the fallback value in each branch below.
                string valueStr = row[field].ToString();
                //类型方法 获取类型转字符串 反字符串为类型
                string type_str = row.Table.Columns[field].DataType.ToString();
                // The branch is chosen by the column's type name. For example, a Decimal column
                // holding 12.50 becomes 12.50m, while a null Single cell becomes 0m. Double and
                // Single values also end up as decimal, so their properties must accept decimal.
                switch (type_str)
                {
                    case "System.Int16":
                    case "System.Int32":
                    case "System.Int64":
                        if (valueStr == "")
                            valueObj = 0;
                        else
                            valueObj = Convert.ToInt32(valueStr);
                        break;
                    case "System.Byte":
                        if (valueStr == "")
                            valueObj = Convert.ToByte(0);
                        else
                            valueObj = Convert.ToByte(valueStr);
                        break;
                    case "System.Date":
                    case "System.DateTime":
                    case "System.DateTime2":
                        if (valueStr == "")
                            valueObj = DateTime.Now;
                        else
                            valueObj = (DateTime)row[field];
                        break;
                    case "System.Decimal":
                    case "System.Double":
                    case "System.Single":
                        if (valueStr == "")
                            valueObj = 0m;
                        else
                            valueObj = Convert.ToDecimal(valueStr);
                        break;
                    default:
                        // Any other column type is assigned as its string form, so the target
                        // property must be a string.
                        valueObj = valueStr;
                        break;
                }
                // The property is looked up by exact public name. A missing property gives null,
                // and the SetValue call that follows then fails.
                propInfo = type.GetProperty(field);
                propInfo.SetValue(model, valueObj, null);
            }
        }
    }
}
