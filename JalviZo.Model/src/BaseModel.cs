namespace JalviZo.Model
{
    /// <summary>
    /// 实体基类
    /// </summary>
    public class BaseModel
    {
        /// <summary>
        /// Empty base shared by every entity here; it adds no state or behavior.
        /// </summary>
        public BaseModel() { }
    }
}
