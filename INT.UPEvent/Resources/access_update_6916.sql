-- 数据升级 6.9.1.6 -> 6.9.1.7 (INT.UPEvent UPAction, BLL ContextAndReport.UpdateData)
-- 每行一条语句; 以 -- 开头的行和空行跳过; 全部语句在一个事务里执行

-- 计费规则 (旧表 Rule, RuleInfo 已由 UpdateData 删除)
CREATE TABLE Rule (ID INTEGER PRIMARY KEY AUTOINCREMENT, ruleName VARCHAR(50), ruleChargeType INTEGER DEFAULT 0, ruleChargeTime INTEGER DEFAULT 0, ruleCreateTime DATETIME)
CREATE TABLE RuleInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, start VARCHAR(20), stop VARCHAR(20), unit INTEGER DEFAULT 0, price DECIMAL(18,2) DEFAULT 0, ruleId INTEGER DEFAULT 0, sort INTEGER DEFAULT 0, createTime DATETIME)

-- 商品类别: 新的根类别 1 产品, 3 服务 (WarningNumberSet 按 ID=1, ID=3 读取)
-- 商品随其类别编号加 4
UPDATE Goods SET ClassID=ClassID+4 WHERE ClassID IN (SELECT ID FROM GoodsClass)
DELETE FROM GoodsClass
INSERT INTO GoodsClass([ID],ClassName,ParentID) VALUES(1,'产品',0)
INSERT INTO GoodsClass([ID],ClassName,ParentID) VALUES(3,'服务',0)
-- 原类别: 编号加 4, 原根类别归到 1 下; 单据明细的商品类型 (UpdateData 生成)
{6.9.1.6}

-- 数据版本
UPDATE Version SET Version='6.9.1.7'
