-- 数据升级 6.9.1.3 / 6.9.1.4 -> 6.9.1.7 (INT.UPEvent UPAction, BLL ContextAndReport.UpdateData)
-- 每行一条语句; 以 -- 开头的行和空行跳过; 全部语句在一个事务里执行

-- 计费规则 (旧表 Rule, RuleInfo 已由 UpdateData 删除)
CREATE TABLE Rule (ID INTEGER PRIMARY KEY AUTOINCREMENT, ruleName VARCHAR(50), ruleChargeType INTEGER DEFAULT 0, ruleChargeTime INTEGER DEFAULT 0, ruleCreateTime DATETIME)
CREATE TABLE RuleInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, start VARCHAR(20), stop VARCHAR(20), unit INTEGER DEFAULT 0, price DECIMAL(18,2) DEFAULT 0, ruleId INTEGER DEFAULT 0, sort INTEGER DEFAULT 0, createTime DATETIME)

-- 数据版本
UPDATE Version SET Version='6.9.1.7'
