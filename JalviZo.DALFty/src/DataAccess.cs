/*
 * Resolves data-access implementations at run time from configuration. The namespace and assembly
 * names are read from the "connect" section of an INI file. Each Create method appends a fixed
 * class name to that namespace and asks CreateObject for an instance, which comes from a shared
 * cache or, on a miss, from reflection over the configured assembly. The result is then cast to
 * the matching IDAL interface. Load or creation failures are swallowed and surface to callers as
 * null references.
 */
using System;
using System.Reflection;
using JalviZo.IDAL;


namespace JalviZo.DALFty
{
	
	/// <summary>
	/// Simple Factory Pattern
	/// </summary>
	public sealed class DataAccess
	{
		#region 从INI文件读取命名空间和程序集
        /// <summary>
        /// Static readonly, so the INI file is read once when the type is initialised; later
        /// changes to the file have no effect until the process restarts.
        /// </summary>
        private static readonly string dalNamespace = new JalviZo.Common.INIFile().IniReadValue("connect", "CNamespace");
        /// <summary>
        /// Name of the assembly that CreateObject loads on every cache miss; CreateObjectNoCache
        /// takes its assembly as a parameter instead.
        /// </summary>
        private static readonly string dalAssembly = new JalviZo.Common.INIFile().IniReadValue("connect", "CAssembly");
		#endregion


		/// <summary>
		/// All members are static, so an instance carries no state and callers can use the static
		/// methods directly.
		/// </summary>
		public DataAccess()
		{
		}

		/// <summary>
		/// 不用缓存 CreateObjectNoCache
		/// </summary>
		private static object CreateObjectNoCache(string assemblyName, string classNamespace)
		{
			// Any exception from loading or instantiating is caught, so callers see null instead
			// of a failure.
			try
			{
				// Assembly.CreateInstance needs the full type name and returns null when that type
				// is not in the assembly, so a wrong name also yields null.
				object objType = System.Reflection.Assembly.Load(assemblyName).CreateInstance(classNamespace);
				return objType;
			}
			catch
			{
				return null;
			}

		}

		/// <summary>
		/// 使用缓存 CreateObject
		/// </summary>
		private static object CreateObject(string classNamespace)
		{
			// The cache key is the full type name, for example "N.Goods" when the namespace is N,
			// so each class gets one entry.
			object objType = Common.Cache.Instance[classNamespace];
			// Reflection runs only when the cache gives null for this name.
			if (objType == null)
			{
				try
				{
					// Always loads the assembly named in the INI file, whatever namespace the key
					// carries.
					objType = System.Reflection.Assembly.Load(dalAssembly).CreateInstance(classNamespace);
					// Stores whatever CreateInstance returned under the type name, so later calls
					// with the same name can get this object back.
					Common.Cache.Instance.Add(classNamespace, objType); //添加到缓存
				}
				catch (System.Exception)
				{
				}
			}
			// On an exception nothing is cached and objType is still null, which the callers pass
			// on as a null interface reference.
			return objType;

		}

		/// <summary>
		/// ActivityRule
		/// </summary>
		/// <returns></returns>
		public static IActivityRule CreateActivityRule()
		{
			// The full name is the configured namespace plus a dot and the class name; every
			// Create method below follows this same pattern.
			string a = dalNamespace + ".ActivityRule";
			object c = CreateObject(a);
			// A non-null object that does not implement the interface throws InvalidCastException
			// here, while null casts through as null.
			return (IActivityRule)c;
		}

		/// <summary>
		/// ContextAndReport 打印模板设置
		/// </summary>
		/// <returns></returns>
		public static IContextAndReport CreateArguments()
		{
			// The method is named for arguments, but it builds the ContextAndReport class name.
			string a = dalNamespace + ".ContextAndReport";
			object c = CreateObject(a);
			return (IContextAndReport)c;
		}



		/// <summary>
		/// CardByCount
		/// </summary>
		/// <returns></returns>
		public static ICardByCount CreateCardByCount()
		{
			string a = dalNamespace + ".CardByCount";
			object c = CreateObject(a);
			return (ICardByCount)c;
		}

		/// <summary>
		/// GoodsDiscount
		/// </summary>
		/// <returns></returns>
		public static IGoodsDiscount CreateGoodsDiscount()
		{
			string a = dalNamespace + ".GoodsDiscount";
			object c = CreateObject(a);
			return (IGoodsDiscount)c;
		}

		/// <summary>
		/// CardLevel
		/// </summary>
		/// <returns></returns>
		public static ICardLevel CreateCardLevel()
		{
			string a = dalNamespace + ".CardLevel";
			object c = CreateObject(a);
			return (ICardLevel)c;
		}


		/// <summary>
		/// CustomField
		/// </summary>
		/// <returns></returns>
		public static ICustomField CreateCustomField()
		{
			string a = dalNamespace + ".CustomField";
			object c = CreateObject(a);
			return (ICustomField)c;
		}

		/// <summary>
		/// Supplier
		/// </summary>
		/// <returns></returns>
		public static ISupplier CreateSupplier()
		{
			string a = dalNamespace + ".Supplier";
			object c = CreateObject(a);
			return (ISupplier)c;
		}

		/// <summary>
		/// Goods 
		/// </summary>
		/// <returns></returns>
		public static IGoods CreateGoods()
		{
			string a = dalNamespace + ".Goods";
			object c = CreateObject(a);
			return (IGoods)c;
		}

		/// <summary>
		/// ComboGoods 组合商品
		/// </summary>
		/// <returns></returns>
		public static IComboGoods CreateComboGoods()
		{
			string a = dalNamespace + ".ComboGoods";
			object c = CreateObject(a);
			return (IComboGoods)c;
		}

		/// <summary>
		/// GoodsClass
		/// </summary>
		/// <returns></returns>
		public static IGoodsClass CreateGoodsClass()
		{
			string a = dalNamespace + ".GoodsClass";
			object c = CreateObject(a);
			return (IGoodsClass)c;
		}

		/// <summary>
		/// GoodsLog 商品明细表、调价单
		/// </summary>
		/// <returns></returns>
		public static IGoodsLog CreateGoodsLog()
		{
			string a = dalNamespace + ".GoodsLog";
			object c = CreateObject(a);
			return (IGoodsLog)c;
		}


		/// <summary>
		/// Master 会员表
		/// </summary>
		/// <returns></returns>
		public static IMaster CreateMaster()
		{
			string a = dalNamespace + ".Master";
			object c = CreateObject(a);
			return (IMaster)c;
		}

		/// <summary>
		/// MemCard 会员卡
		/// </summary>
		/// <returns></returns>
		public static IMemCard CreateMemCard()
		{
			string a = dalNamespace + ".MemCard";
			object c = CreateObject(a);
			return (IMemCard)c;
		}
		
		/// <summary>
		/// OrderDetail 单据明细
		/// </summary>
		/// <returns></returns>
		public static IOrderDetail CreateOrderDetail()
		{
			string a = dalNamespace + ".OrderDetail";
			object c = CreateObject(a);
			return (IOrderDetail)c;
		}

		/// <summary>
		/// OrderLog 单据资料
		/// </summary>
		/// <returns></returns>
		public static IOrderLog CreateOrderLog()
		{
			string a = dalNamespace + ".OrderLog";
			object c = CreateObject(a);
			return (IOrderLog)c;
		}

        /// <summary>
        /// OrderComboDetailLog 组合商品单据明细
        /// </summary>
        /// <returns></returns>
        public static IOrderComboDetailLog CreateOrderComboDetailLog()
        {
            string a = dalNamespace + ".OrderComboDetailLog";
            object c = CreateObject(a);
            return (IOrderComboDetailLog)c;
        }


		/// <summary>
		/// Recharge 充值记录
		/// </summary>
		/// <returns></returns>
		public static IRechargeLog CreateRecharge()
		{
			// The class is named Recharge, but the result is cast to IRechargeLog, so that class
			// must implement that interface.
			string a = dalNamespace + ".Recharge";
			object c = CreateObject(a);
			return (IRechargeLog)c;
		}

		/// <summary>
		/// RemindType
		/// </summary>
		/// <returns></returns>
		public static IRemindType CreateRemindType()
		{
			string a = dalNamespace + ".RemindType";
			object c = CreateObject(a);
			return (IRemindType)c;
		}

		/// <summary>
		/// RemindRule 提示信息规则表
		/// </summary>
		/// <returns></returns>
		public static IRemindRule CreateRemindRule()
		{
			string a = dalNamespace + ".RemindRule";
			object c = CreateObject(a);
			return (IRemindRule)c;
		}

		/// <summary>
		/// RemindLog 提示信息日志表
		/// </summary>
		/// <returns></returns>
		public static IRemindLog CreateRemindLog()
		{
			string a = dalNamespace + ".RemindLog";
			object c = CreateObject(a);
			return (IRemindLog)c;
		}

		/// <summary>
		/// SysLog 系统日志表
		/// </summary>
		/// <returns></returns>
		public static ISysLog CreateSysLog()
		{
			string a = dalNamespace + ".SysLog";
			object c = CreateObject(a);
			return (ISysLog)c;
		}

	
		/// <summary>
		/// 通用方法 工厂
		/// </summary>
		/// <returns></returns>
		public static object CreateTypeObjectFactory(string className)
		{
			// Untyped variant of the Create methods: the caller gives only the class name, the
			// namespace is prefixed with a dot, and casting the result is left to the caller.
			return CreateObject(dalNamespace + "." + className);
		}



	}

}
