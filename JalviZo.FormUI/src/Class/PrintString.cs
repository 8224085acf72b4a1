/*
 * Builds the plain-text receipts for six kinds of member transaction: purchase, counted-service
 * use, registration, cash top-up, counted top-up and point redemption. Each public method reads
 * its own bool switch array on PrintCardConfig and appends one labelled line per enabled field to
 * a StringBuilder, then returns the finished text. The layout follows one pattern: member fields
 * first, then up to two custom fields read through MemCard.GetCustomField, then the transaction
 * fields, then a configured slogan. In horizontal layout a local step counter alternates tab and
 * CRLF so consecutive fields pair into rows. The private FormatPrintStr pads values to the
 * printNumber field width so the second column lines up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JalviZo.Common;
using System.Data;

namespace JalviZo.FormUI.Class
{
    /// <summary>
    /// 生成小票打印用的字符串
    /// </summary>
    public class PrintString
    {
        /// <summary>
        /// Builds the purchase receipt from the member card, the order and the shop's item
        /// switches. Returns an empty string when the order's card ID is "0", so nothing is printed
        /// for that order.
        /// </summary>
        public string PrintOrder(JalviZo.Model.ModelOrderLog order)
        {
            if (order.CardID == "0")
                return "";
            // The member card is loaded by order.MemID, not by the CardID checked above. Its card
            // number, name, level, balance and points fill the member section as they stand when
            // this method runs.
            JalviZo.Model.ModelMemCard mcInfo = new JalviZo.BLL.MemCard().GetModel(order.MemID);
            // step counts the fields placed in the current section. After ++step an odd value
            // means the left column was just filled and the row is still open; an even value means
            // the row was just closed.
            int step = 0;
            // All receipt text accumulates in this builder and is returned in one piece at the
            // end; nothing is printed from here.
            StringBuilder havePrint = new StringBuilder();
            #region 消费小票
            // The header shows the order type's name, looked up in StateSaveClass.orderTypes by
            // the enum's integer value as a string.
            if (PrintCardConfig.ShopItem[11])
                havePrint.Append("###" + StateSaveClass.orderTypes[((int)order.OrderType).ToString()] + "###\r\n\r\n");
            // ShopItem indexes the purchase receipt's switches: 0 to 4 are member fields, 5 to 9
            // are order fields, 10 is the slogan, 11 is the title and 12 and 13 are the custom
            // fields.
            if (PrintCardConfig.ShopItem[0])
            {
                // The card number is padded by FormatPrintStr so that, in two-column mode, the
                // field placed to its right starts at a steady offset.
                havePrint.Append("会员卡号:" + FormatPrintStr(mcInfo.CardID));
                // Only when both flags are set do fields pair up. With card number and name both
                // enabled, the number makes step 1 and ends with a tab, the name makes step 2 and
                // ends with CRLF, so both share one row.
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            // Each switch is independent. A disabled field does not advance step, so the next
            // enabled field takes the column it would have used.
            if (PrintCardConfig.ShopItem[1])
            {
                // The name is padded like the other values. A name wider than printNumber is kept
                // whole, which pushes the next column to the right.
                havePrint.Append("会员姓名:" + FormatPrintStr(mcInfo.Name));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.ShopItem[2])
            {
                // CardLevel is dereferenced without a check, so the loaded card must carry its
                // level object whenever this switch is on.
                havePrint.Append("会员等级:" + FormatPrintStr(mcInfo.CardLevel.LevelName));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.ShopItem[3])
            {
                // The balance is formatted with StringConstant.moneyFormat before padding, so the
                // padding is measured on the formatted text.
                havePrint.Append("当前余额:" + FormatPrintStr(mcInfo.Money.ToString(StringConstant.moneyFormat)));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.ShopItem[4])
            {
                // Points are printed with the default integer ToString and then padded.
                havePrint.Append("当前积分:" + FormatPrintStr(mcInfo.Point.ToString()));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }

            // 自定义输出字段的值
            List<JalviZo.Model.ModelCustomField> listCustom = new List<JalviZo.Model.ModelCustomField>();
            // Only configured custom fields are collected. The lookup below runs only if at least
            // one exists.
            if (PrintCardConfig.CustomField1!= null)
            {
                // The list is handed to GetCustomField so that one query can return both custom
                // values for the card.
                listCustom.Add(PrintCardConfig.CustomField1);
            }
            if (PrintCardConfig.CustomField2 != null)
            {
                listCustom.Add(PrintCardConfig.CustomField2);
            }
            // The values are looked up only when at least one custom field is configured, so no
            // query runs when both are null.
            if (listCustom.Count > 0)
            {
                // The values are read from the first row only, so the lookup must return a row for
                // this card.
                DataTable customValue = new JalviZo.BLL.MemCard().GetCustomField(mcInfo.CardID, listCustom);
                // The custom-field switches for this receipt are taken from ShopItem.
                if (PrintCardConfig.ShopItem[12] && PrintCardConfig.CustomField1 != null)
                {
                    // The value is read from the DataTable column named by Field and is shown
                    // after FieldName without padding, so its width varies with the data.
                    havePrint.Append(PrintCardConfig.CustomField1.FieldName + ":" + customValue.Rows[0][PrintCardConfig.CustomField1.Field]);
                    // This field follows only IsHorizontal, so in horizontal single-column mode it
                    // still alternates tab and newline.
                    if (PrintCardConfig.IsHorizontal)
                    {
                        // Because this branch skips the IsPrintDoubleColumn test, step also
                        // advances in horizontal single-column mode. That changes the parity that
                        // the closing step below reads.
                        havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                    }
                    else
                    {
                        havePrint.Append("\r\n");
                    }
                }
                // The second custom field has its own switch, index 13, and still requires
                // CustomField2 to be configured, because the value is read by its Field name.
                if (PrintCardConfig.ShopItem[13] && PrintCardConfig.CustomField2 != null)
                {
                    havePrint.Append(PrintCardConfig.CustomField2.FieldName + ":" + customValue.Rows[0][PrintCardConfig.CustomField2.Field]);
                    if (PrintCardConfig.IsHorizontal)
                    {
                        havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                    }
                    else
                    {
                        havePrint.Append("\r\n");
                    }
                }
            }

            // Closes the member section with exactly one blank line. In double-column mode, step
            // counts the fields already placed. With 3 fields, the row is still open after a tab,
            // so ++step gives 4 and "\r\n\r\n" ends the row and adds a blank line. With 4 fields,
            // the row is already closed, so ++step gives 5 and one "\r\n" adds the blank line. In
            // single-column mode step stays 0 and one "\r\n" is appended.
            if ((++step) % 2 == 0)
                havePrint.Append("\r\n\r\n");
            else
                havePrint.Append("\r\n");
            // Resets the column counter so the next section starts in the left column.
            step = 0;
            #endregion

            #region 订单信息
            // The order section starts again at step 0, so its first field always takes the left
            // column whatever the member section ended on.
            if (PrintCardConfig.ShopItem[5])
            {
                // TotalMoney is the order total before any reduction, formatted with the money
                // format and padded.
                havePrint.Append("本次消费:" + FormatPrintStr(order.TotalMoney.ToString(StringConstant.moneyFormat)));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.ShopItem[6])
            {
                // GavePoint is printed as the points for this order. The card's point total
                // printed earlier comes from the card record, not from this sum.
                havePrint.Append("本次积分:" + FormatPrintStr(order.GavePoint.ToString()));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.ShopItem[7])
            {
                // The discount is derived as total minus amount paid. A total of 100.00 with 85.00
                // paid prints 15.00.
                havePrint.Append("优惠金额:" + FormatPrintStr((order.TotalMoney - order.DiscountMoney).ToString(StringConstant.moneyFormat)));
                // As with the other order fields, the pairing applies only in horizontal
                // double-column mode.
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.ShopItem[8])
            {
                // DiscountMoney is printed here as the amount actually paid.
                havePrint.Append("实际支付:" + FormatPrintStr(order.DiscountMoney.ToString(StringConstant.moneyFormat)));
                // This is the fourth order field, so in double-column mode it closes the row
                // opened by the discount when all earlier order fields are enabled.
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            // The date is formatted as yyyy-MM-dd, which is ten characters and so exactly fills
            // printNumber with no padding.
            if (PrintCardConfig.ShopItem[9])
            {
                // The date comes from the order's creation time, not from the time of printing.
                havePrint.Append("操作日期:" + FormatPrintStr(order.CreateTime.ToString("yyyy-MM-dd")));
                // Only IsHorizontal is tested here, so in horizontal single-column mode the date
                // can end with a tab instead of CRLF.
                if (PrintCardConfig.IsHorizontal)
                {
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    havePrint.Append("\r\n");
                }
            }
            // Ends the order section so the slogan starts after one blank line.
            if ((++step) % 2 == 0)
                havePrint.Append("\r\n\r\n");
            else
                havePrint.Append("\r\n");
            #endregion

            #region 广告语
            // The slogan is appended as configured, with no padding or trailing newline added
            // here.
            if (PrintCardConfig.ShopItem[10])
            {
                // ShopAD is appended as stored. The purchase receipt has its own slogan, separate
                // from those of the other receipts.
                havePrint.Append(PrintCardConfig.ShopAD);
            }
            #endregion
            // The text ends with the slogan when it is enabled, and otherwise with the blank line
            // that closes the order section.
            return havePrint.ToString();
        }

        /// <summary>
        /// This is the target width used by FormatPrintStr for every padded value.
        /// </summary>
        int printNumber = 10;
        /// <summary>
        /// Right-pads a value to printNumber width units so two-column rows line up. If the width
        /// is 6, four spaces are added. Values as wide as or wider than printNumber come back
        /// unchanged, not truncated.
        /// </summary>
        private string FormatPrintStr(string printStr)
        {
            // AdjustStringLength gives the printed width that padding is measured against, not the
            // character count.
            int length = PrintCardNativeRD.AdjustStringLength(printStr);
            // A value already at the target width is returned as is.
            if (length == printNumber)
            {
                return printStr;
            }
            else if (length < printNumber)
            {
                // Appends printNumber minus the measured width in spaces. For a measured width of
                // 4, six spaces are added.
                for (int i = 0; i < printNumber - length; i++)
                    printStr += " ";
                return printStr;
            }
            else
            {
                // Wider values are not cut, so a long value in the left column shifts the right
                // column for that row.
                return printStr;
            }
        }

        /// <summary>
        /// 计次消费
        /// </summary>
        public string PrintPayPer(JalviZo.Model.ModelOrderLog order)
        {
            // Builds the counted-service receipt. The service item comes from the first order
            // detail, so the order must carry at least one detail.
            int step = 0;
            // As in the purchase receipt, the card is loaded by MemID, and its stored balance and
            // points are what get printed.
            JalviZo.Model.ModelMemCard mcInfo = new JalviZo.BLL.MemCard().GetModel(order.MemID);
            // This reads the count record of the first detail only; other details do not appear on
            // the receipt.
            JalviZo.Model.ModelCardByCount actInfo = new JalviZo.BLL.CardByCount().GetModel(order.OrderDetailList[0].CountID);
            // This builder collects the counted-use receipt in the same member, usage and slogan
            // order as the purchase receipt.
            StringBuilder havePrint = new StringBuilder();
            #region 消费小票
            // The title is fixed text here rather than an order-type lookup. ShopPayPerItem uses
            // index 11 for it, 10 for the slogan and 12 and 13 for the custom fields.
            if (PrintCardConfig.ShopPayPerItem[11])
                havePrint.Append("###计次消费###\r\n\r\n");
            // Indices 0 to 4 of ShopPayPerItem are the member fields, in the same order as on the
            // purchase receipt.
            if (PrintCardConfig.ShopPayPerItem[0])
            {
                havePrint.Append("会员卡号:" + FormatPrintStr(mcInfo.CardID));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.ShopPayPerItem[1])
            {
                // The name follows the double-column rule shared by the fields around it.
                havePrint.Append("会员姓名:" + FormatPrintStr(mcInfo.Name));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.ShopPayPerItem[2])
            {
                // CardLevel must be present on the loaded card whenever this field is enabled.
                havePrint.Append("会员等级:" + FormatPrintStr(mcInfo.CardLevel.LevelName));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.ShopPayPerItem[3])
            {
                // The balance shown is the card's stored balance. A counted-use receipt changes
                // counts, and no amount is computed here.
                havePrint.Append("当前余额:" + FormatPrintStr(mcInfo.Money.ToString(StringConstant.moneyFormat)));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.ShopPayPerItem[4])
            {
                havePrint.Append("当前积分:" + FormatPrintStr(mcInfo.Point.ToString()));
                // Unlike the four fields before it, points test only IsHorizontal, so in
                // horizontal single-column mode this line advances step and can end with a tab.
                if (PrintCardConfig.IsHorizontal)
                {
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    havePrint.Append("\r\n");
                }
            }

            // 自定义输出字段的值
            List<JalviZo.Model.ModelCustomField> listCustom = new List<JalviZo.Model.ModelCustomField>();
            if (PrintCardConfig.CustomField1 != null)
            {
                listCustom.Add(PrintCardConfig.CustomField1);
            }
            if (PrintCardConfig.CustomField2 != null)
            {
                listCustom.Add(PrintCardConfig.CustomField2);
            }
            if (listCustom.Count > 0)
            {
                // Custom values are looked up by the card number of the loaded card.
                DataTable customValue = new JalviZo.BLL.MemCard().GetCustomField(mcInfo.CardID, listCustom);
                // On this receipt the two custom fields are switched by ShopPayPerItem indices 12
                // and 13.
                if (PrintCardConfig.ShopPayPerItem[12] && PrintCardConfig.CustomField1 != null)
                {
                    havePrint.Append(PrintCardConfig.CustomField1.FieldName + ":" + customValue.Rows[0][PrintCardConfig.CustomField1.Field]);
                    if (PrintCardConfig.IsHorizontal)
                    {
                        havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                    }
                    else
                    {
                        havePrint.Append("\r\n");
                    }
                }
                // The value is taken from the first row of the lookup result, by the field's
                // column name.
                if (PrintCardConfig.ShopPayPerItem[13] && PrintCardConfig.CustomField2 != null)
                {
                    havePrint.Append(PrintCardConfig.CustomField2.FieldName + ":" + customValue.Rows[0][PrintCardConfig.CustomField2.Field]);
                    if (PrintCardConfig.IsHorizontal)
                    {
                        havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                    }
                    else
                    {
                        havePrint.Append("\r\n");
                    }
                }
            }

            // This closes the member section with one blank line, using the same parity rule as
            // the other receipts.
            if ((++step) % 2 == 0)
                havePrint.Append("\r\n\r\n");
            else
                havePrint.Append("\r\n");
            // The usage section starts again from the left column.
            step = 0;
            #endregion

            #region 消费信息
            // ShopPayPerItem[5] shows the name of the service being counted. It is taken from the
            // first order detail.
            if (PrintCardConfig.ShopPayPerItem[5])
            {
                // In double-column mode the name is padded and takes one column. Otherwise the
                // whole labelled line is wrapped by width, and step is left unchanged.
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append("计次项目:" + FormatPrintStr(order.OrderDetailList[0].GoodsName));
                    // This alternates tab and CRLF the same way as the padded fields, so the item
                    // shares a row with the total count when both are on.
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    string payStr = "计次项目:" + order.OrderDetailList[0].GoodsName;
                    // Wraps the item line at 20 width units, because this label is not passed
                    // through FormatPrintStr.
                    int count = 0;
                    // tempStr holds the characters of the line being built, and count holds that
                    // line's width in units.
                    StringBuilder tempStr = new StringBuilder();
                    // The loop walks the label together with the name, so the label's width counts
                    // toward the first line.
                    foreach (char temp in payStr)
                    {
                        // The width is measured one character at a time, which lets the wrap fall
                        // between any two characters.
                        int length = PrintCardNativeRD.AdjustStringLength(temp.ToString());
                        switch (length)
                        {
                            // For example, a text of 25 one-unit characters gives a first line of
                            // 20 and a second line of 5.
                            case 1:
                                // A one-unit character only starts a new line once the current one
                                // holds exactly 20 units.
                                if (count == 20)
                                {
                                    // The finished line is written with CRLF before the current
                                    // character starts the next one.
                                    havePrint.Append(tempStr.ToString() + "\r\n");
                                    count = 0;
                                    tempStr = new StringBuilder();
                                }
                                // The character is added after any break, so it always begins or
                                // extends the current line.
                                tempStr.Append(temp);
                                count++;
                                break;
                            case 2:
                                // A two-unit character at count 19 would make the line 21 units
                                // wide, so it starts a new line as well. For example, with ten
                                // two-unit characters the line reaches 20, and the eleventh starts
                                // line two.
                                if ((count == 19) || (count == 20))
                                {
                                    havePrint.Append(tempStr.ToString() + "\r\n");
                                    count = 0;
                                    tempStr = new StringBuilder();
                                }
                                // A two-unit character is placed after any break and adds 2 to the
                                // line width.
                                tempStr.Append(temp);
                                count += 2;
                                break;
                            // A character whose measured width is neither 1 nor 2 is dropped from
                            // the output.
                            default:
                                break;
                        }
                    }
                    // Flushes the last partial line. When the text ends exactly at a break, count
                    // is 0, so no extra empty line is written.
                    if (count != 0)
                        havePrint.Append(tempStr.ToString() + "\r\n");
                }
            }
            // The counts come from actInfo, the count record of the first detail.
            if (PrintCardConfig.ShopPayPerItem[6])
            {
                // TotalCount is the record's total number of uses, printed padded.
                havePrint.Append("总 次 数:" + FormatPrintStr(actInfo.TotalCount.ToString()));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.ShopPayPerItem[7])
            {
                // Used count is derived from total minus remaining. With 10 total and 3 left, 7 is
                // printed.
                havePrint.Append("已用次数:" + FormatPrintStr((actInfo.TotalCount - actInfo.OverCount).ToString()));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            // OverCount is printed as the remaining uses, the same value that the used count above
            // subtracts from the total.
            if (PrintCardConfig.ShopPayPerItem[8])
            {
                havePrint.Append("剩余次数:" + FormatPrintStr(actInfo.OverCount.ToString()));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            // The date is the order's creation time formatted as yyyy-MM-dd.
            if (PrintCardConfig.ShopPayPerItem[9])
            {
                havePrint.Append("操作日期:" + FormatPrintStr(order.CreateTime.ToString("yyyy-MM-dd")));
                // Like the purchase date, this field tests only IsHorizontal, so in horizontal
                // single-column mode it ends with a tab when step becomes odd.
                if (PrintCardConfig.IsHorizontal)
                {
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    havePrint.Append("\r\n");
                }
            }
            // A blank line separates the usage section from the slogan.
            if ((++step) % 2 == 0)
                havePrint.Append("\r\n\r\n");
            else
                havePrint.Append("\r\n");
            step = 0;
            #endregion

            #region 广告语
            // Index 10 switches on the counted-use slogan.
            if (PrintCardConfig.ShopPayPerItem[10])
            {
                // PayPerAD is this receipt's own slogan and is appended without a trailing
                // newline.
                havePrint.Append(PrintCardConfig.PayPerAD);
            }
            #endregion

            // The text is returned to the caller, which must supply an order whose first detail
            // has a valid CountID.
            return havePrint.ToString();
        }

        /// <summary>
        /// 注册小票
        /// </summary>
        public string PrintRegister(JalviZo.Model.ModelMemCard memInfo)
        {
            // No lookup is done here: every value comes from the memInfo argument and, for custom
            // fields, from GetCustomField.
            StringBuilder havePrint = new StringBuilder();
            // A single section holds the registration fields, so step runs from the first field to
            // the closing line without a reset.
            int step = 0;
            #region 会员信息
            // RegItem uses its own index layout: 0 to 5 are the member fields, 6 is expiry, 7 is
            // the date, 8 is the slogan, 9 is the title and 10 and 11 are the custom fields.
            if (PrintCardConfig.RegItem[9])
                havePrint.Append("###会员信息###\r\n\r\n");
            if (PrintCardConfig.RegItem[0])
            {
                // The card number is read from the model passed in, so it shows what the caller
                // holds, which may not yet be stored.
                havePrint.Append("会员卡号:" + FormatPrintStr(memInfo.CardID));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.RegItem[1])
            {
                // The name is padded to printNumber like the other values.
                havePrint.Append("会员姓名:" + FormatPrintStr(memInfo.Name));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.RegItem[2])
            {
                // memInfo.CardLevel must be filled in by the caller, since its LevelName is read
                // directly.
                havePrint.Append("会员等级:" + FormatPrintStr(memInfo.CardLevel.LevelName));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.RegItem[3])
            {
                // The birthday is not padded, so in two-column mode the following column can
                // shift.
                havePrint.Append("会员生日:" + memInfo.Birthday.ToString("yyyy-MM-dd"));
                // Since the birthday is not padded, a value printed to its right in the same row
                // does not align with other rows.
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.RegItem[4])
            {
                // Balance is the index 4 switch on this receipt, one place after the purchase
                // layout because the birthday takes index 3.
                havePrint.Append("当前余额:" + FormatPrintStr(memInfo.Money.ToString(StringConstant.moneyFormat)));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.RegItem[5])
            {
                // Points use RegItem[5].
                havePrint.Append("当前积分:" + FormatPrintStr(memInfo.Point.ToString()));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }

            // 自定义输出字段的值
            List<JalviZo.Model.ModelCustomField> listCustom = new List<JalviZo.Model.ModelCustomField>();
            if (PrintCardConfig.CustomField1 != null)
            {
                listCustom.Add(PrintCardConfig.CustomField1);
            }
            if (PrintCardConfig.CustomField2 != null)
            {
                listCustom.Add(PrintCardConfig.CustomField2);
            }
            if (listCustom.Count > 0)
            {
                // Custom values are looked up by memInfo.CardID, so the card must already be
                // stored for the first row to exist.
                DataTable customValue = new JalviZo.BLL.MemCard().GetCustomField(memInfo.CardID, listCustom);
                // The registration receipt uses RegItem[10] and RegItem[11] for the two custom
                // fields.
                if (PrintCardConfig.RegItem[10] && PrintCardConfig.CustomField1 != null)
                {
                    havePrint.Append(PrintCardConfig.CustomField1.FieldName + ":" + customValue.Rows[0][PrintCardConfig.CustomField1.Field]);
                    // As on the other receipts, the custom fields test only IsHorizontal.
                    if (PrintCardConfig.IsHorizontal)
                    {
                        havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                    }
                    else
                    {
                        havePrint.Append("\r\n");
                    }
                }
                // The second custom field is switched by RegItem[11].
                if (PrintCardConfig.RegItem[11] && PrintCardConfig.CustomField2 != null)
                {
                    havePrint.Append(PrintCardConfig.CustomField2.FieldName + ":" + customValue.Rows[0][PrintCardConfig.CustomField2.Field]);
                    if (PrintCardConfig.IsHorizontal)
                    {
                        havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                    }
                    else
                    {
                        havePrint.Append("\r\n");
                    }
                }
            }

            // Expiry and operation date come after the custom fields here, unlike the other
            // receipts where only the date follows them.
            if (PrintCardConfig.RegItem[6])
            {
                // An IsPast value of 0 marks a card that never expires, so "永久有效" is printed
                // instead of a date.
                havePrint.Append("过期时间:" + ((memInfo.IsPast == 0) ? FormatPrintStr("永久有效") : FormatPrintStr(memInfo.PastTime.ToString("yyyy-MM-dd"))));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.RegItem[7])
            {
                // The operation date is taken from the clock when the receipt is built, not from
                // the card record.
                havePrint.Append("操作日期:" + FormatPrintStr(DateTime.Now.ToString("yyyy-MM-dd")));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            // Ends the member section with one blank line before the slogan, following the same
            // parity rule.
            if ((++step) % 2 == 0)
                havePrint.Append("\r\n\r\n");
            else
                havePrint.Append("\r\n");
            #endregion

            #region 广告语
            // RegItem[8] switches on the slogan.
            if (PrintCardConfig.RegItem[8])
            {
                // RegAD is the registration slogan, appended as stored.
                havePrint.Append(PrintCardConfig.RegAD);
            }
            #endregion

            // The text ends with the slogan when enabled, and otherwise with the closing blank
            // line.
            return havePrint.ToString();
        }

        /// <summary>
        /// 充值打印
        /// </summary>
        public string PrintRecharge(string cardId, string name, decimal historyMonet, decimal inMoney, decimal giftMoney, decimal curMoney, int point, string level, string time)
        {
            // This receipt builds every value from its arguments. curMoney is not read in the code
            // shown, and the current balance is derived from the other amounts instead.
            int step = 0;
            StringBuilder havePrint = new StringBuilder();
            #region 充值信息
            // RechargeItem uses index 10 for the title, 9 for the slogan, 0 to 4 for member
            // fields, 5 to 8 for the top-up fields and 11 and 12 for the custom fields.
            if (PrintCardConfig.RechargeItem[10])
                havePrint.Append("*******充值信息*******\r\n\r\n");
            if (PrintCardConfig.RechargeItem[0])
            {
                // cardId is printed as given and is also the key for the custom-field lookup
                // below.
                havePrint.Append("会员卡号:" + FormatPrintStr(cardId));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.RechargeItem[1])
            {
                // The name argument is printed padded, like the other member values.
                havePrint.Append("会员姓名:" + FormatPrintStr(name));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.RechargeItem[2])
            {
                // The level is taken from the level argument as passed, not looked up.
                havePrint.Append("会员等级:" + FormatPrintStr(level));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.RechargeItem[3])
            {
                // The balance is derived as previous balance plus paid amount plus gift. For
                // example, 100.00 + 200.00 + 50.00 prints 350.00.
                havePrint.Append("当前余额:" + FormatPrintStr((historyMonet + inMoney + giftMoney).ToString(StringConstant.moneyFormat)));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.RechargeItem[4])
            {
                // The point argument is printed as is. No points are derived from the top-up
                // amounts here.
                havePrint.Append("会员积分:" + FormatPrintStr(point.ToString()));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }

            // 自定义输出字段的值
            List<JalviZo.Model.ModelCustomField> listCustom = new List<JalviZo.Model.ModelCustomField>();
            if (PrintCardConfig.CustomField1 != null)
            {
                listCustom.Add(PrintCardConfig.CustomField1);
            }
            if (PrintCardConfig.CustomField2 != null)
            {
                listCustom.Add(PrintCardConfig.CustomField2);
            }
            if (listCustom.Count > 0)
            {
                // The custom values are looked up by the card ID string passed in.
                DataTable customValue = new JalviZo.BLL.MemCard().GetCustomField(cardId, listCustom);
                // On this receipt the first custom field is switched by RechargeItem[11].
                if (PrintCardConfig.RechargeItem[11] && PrintCardConfig.CustomField1 != null)
                {
                    havePrint.Append(PrintCardConfig.CustomField1.FieldName + ":" + customValue.Rows[0][PrintCardConfig.CustomField1.Field]);
                    if (PrintCardConfig.IsHorizontal)
                    {
                        havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                    }
                    else
                    {
                        havePrint.Append("\r\n");
                    }
                }
                // The second custom field uses RechargeItem[12].
                if (PrintCardConfig.RechargeItem[12] && PrintCardConfig.CustomField2 != null)
                {
                    havePrint.Append(PrintCardConfig.CustomField2.FieldName + ":" + customValue.Rows[0][PrintCardConfig.CustomField2.Field]);
                    if (PrintCardConfig.IsHorizontal)
                    {
                        havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                    }
                    else
                    {
                        havePrint.Append("\r\n");
                    }
                }
            }

            // This closes the member block with one blank line.
            if ((++step) % 2 == 0)
                havePrint.Append("\r\n\r\n");
            else
                havePrint.Append("\r\n");
            // Resets step so the top-up amounts start in the left column.
            step = 0;
            #endregion

            #region 本次充值
            if (PrintCardConfig.RechargeItem[5])
            {
                // inMoney is the paid amount, printed without the gift.
                havePrint.Append("充值金额:" + FormatPrintStr(inMoney.ToString(StringConstant.moneyFormat)));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.RechargeItem[6])
            {
                // giftMoney is printed as the gift total for this top-up.
                havePrint.Append("赠送总额:" + FormatPrintStr(giftMoney.ToString(StringConstant.moneyFormat)));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.RechargeItem[7])
            {
                // The total top-up counts the gift as well. For example, 200.00 paid plus 50.00
                // gift prints 250.00.
                havePrint.Append("合计充值:" + FormatPrintStr((inMoney + giftMoney).ToString(StringConstant.moneyFormat)));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.RechargeItem[8])
            {
                // The date is the time of printing, not the time the top-up was recorded.
                havePrint.Append("操作日期:" + FormatPrintStr(DateTime.Now.ToString("yyyy-MM-dd")));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            // This closes the top-up section with one blank line, using the same parity rule as
            // the member section.
            if ((++step) % 2 == 0)
                havePrint.Append("\r\n\r\n");
            else
                havePrint.Append("\r\n");
            #endregion

            #region 广告语
            // RechargeItem[9] switches on the slogan.
            if (PrintCardConfig.RechargeItem[9])
            {
                // RecAD is the cash top-up slogan, appended as stored.
                havePrint.Append(PrintCardConfig.RecAD);
            }
            #endregion
            // The result depends only on the arguments, the switches and the custom-field lookup.
            return havePrint.ToString();
        }

        /// <summary>
        /// 计次充值打印
        /// </summary>
        public string PrintPayPerRecharge(JalviZo.Model.ModelRechargeLog rec, List<JalviZo.Model.ModelCardByCount> listCount, JalviZo.Model.ModelMemCard memInfo)
        {
            // A missing member returns an empty string before any text or lookup, so the caller
            // gets nothing to print.
            if (memInfo == null)
            {
                return "";
            }
            int step = 0;
            StringBuilder havePrint = new StringBuilder();
            #region 充值信息
            // PayPerRechargeItem uses index 10 for the title, 9 for the slogan, 5 to 8 for the
            // count fields and 11 and 12 for the custom fields.
            if (PrintCardConfig.PayPerRechargeItem[10])
                havePrint.Append("*******会员充次*******\r\n\r\n");
            if (PrintCardConfig.PayPerRechargeItem[0])
            {
                // The member values come from memInfo. The rec argument is not read in this
                // method.
                havePrint.Append("会员卡号:" + FormatPrintStr(memInfo.CardID));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.PayPerRechargeItem[1])
            {
                havePrint.Append("会员姓名:" + FormatPrintStr(memInfo.Name));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.PayPerRechargeItem[2])
            {
                // memInfo.CardLevel must be present when the level switch is on.
                havePrint.Append("会员等级:" + FormatPrintStr(memInfo.CardLevel.LevelName));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.PayPerRechargeItem[3])
            {
                // The balance is the stored card balance. A counted top-up changes counts, and no
                // money is computed here.
                havePrint.Append("当前余额:" + FormatPrintStr(memInfo.Money.ToString(StringConstant.moneyFormat)));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.PayPerRechargeItem[4])
            {
                havePrint.Append("当前积分:" + FormatPrintStr(memInfo.Point.ToString()));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }

            // 自定义输出字段的值
            List<JalviZo.Model.ModelCustomField> listCustom = new List<JalviZo.Model.ModelCustomField>();
            if (PrintCardConfig.CustomField1 != null)
            {
                listCustom.Add(PrintCardConfig.CustomField1);
            }
            if (PrintCardConfig.CustomField2 != null)
            {
                listCustom.Add(PrintCardConfig.CustomField2);
            }
            if (listCustom.Count > 0)
            {
                // Custom values are looked up by memInfo.CardID.
                DataTable customValue = new JalviZo.BLL.MemCard().GetCustomField(memInfo.CardID, listCustom);
                if (PrintCardConfig.PayPerRechargeItem[11] && PrintCardConfig.CustomField1 != null)
                {
                    havePrint.Append(PrintCardConfig.CustomField1.FieldName + ":" + customValue.Rows[0][PrintCardConfig.CustomField1.Field]);
                    if (PrintCardConfig.IsHorizontal)
                    {
                        havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                    }
                    else
                    {
                        havePrint.Append("\r\n");
                    }
                }
                if (PrintCardConfig.PayPerRechargeItem[12] && PrintCardConfig.CustomField2 != null)
                {
                    havePrint.Append(PrintCardConfig.CustomField2.FieldName + ":" + customValue.Rows[0][PrintCardConfig.CustomField2.Field]);
                    if (PrintCardConfig.IsHorizontal)
                    {
                        havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                    }
                    else
                    {
                        havePrint.Append("\r\n");
                    }
                }
            }

            // This closes the member section using the same parity rule as the other receipts.
            if ((++step) % 2 == 0)
                havePrint.Append("\r\n\r\n");
            else
                havePrint.Append("\r\n");
            // The item section starts again in the left column.
            step = 0;
            #endregion

            #region 消费信息
            if (PrintCardConfig.PayPerRechargeItem[5])
            {
                // One item line is written for every record in listCount. In double-column mode
                // they fill the columns in pairs.
                foreach (JalviZo.Model.ModelCardByCount model in listCount)
                {
                    // The mode is checked for every record. In double-column mode each item is a
                    // padded column; otherwise each item gets its own wrapped lines.
                    if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                    {
                        // 横排双列
                        havePrint.Append("充次项目:" + FormatPrintStr(model.GoodsName));
                        // With three items, the first two share a row and the third opens the next
                        // row, which the total count can then close.
                        havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                    }
                    else
                    {
                        // 竖排或者横排单列
                        string payStr = "充次项目:" + model.GoodsName;
                        // This uses the same 20-unit wrapping as the counted-use receipt, applied
                        // to each item in turn.
                        int count = 0;
                        StringBuilder tempStr = new StringBuilder();
                        foreach (char temp in payStr)
                        {
                            // The wrapping measures each character on its own, exactly as in the
                            // counted-use receipt.
                            int length = PrintCardNativeRD.AdjustStringLength(temp.ToString());
                            switch (length)
                            {
                                case 1:
                                    // A one-unit character breaks the line only when the line
                                    // already holds exactly 20 units.
                                    if (count == 20)
                                    {
                                        havePrint.Append(tempStr.ToString() + "\r\n");
                                        count = 0;
                                        tempStr = new StringBuilder();
                                    }
                                    tempStr.Append(temp);
                                    count++;
                                    break;
                                case 2:
                                    // A two-unit character at count 19 or 20 cannot fit, so the
                                    // line is broken before it.
                                    if ((count == 19) || (count == 20))
                                    {
                                        havePrint.Append(tempStr.ToString() + "\r\n");
                                        count = 0;
                                        tempStr = new StringBuilder();
                                    }
                                    // The character goes on the current or new line and adds two
                                    // units.
                                    tempStr.Append(temp);
                                    count += 2;
                                    break;
                                // Characters whose measured width is neither 1 nor 2 are left out
                                // of the item line.
                                default:
                                    break;
                            }
                        }
                        // Ends this item's last line. Each item restarts count at 0, so items
                        // never share a line.
                        if (count != 0)
                            havePrint.Append(tempStr.ToString() + "\r\n");
                    }
                }
            }
            if (PrintCardConfig.PayPerRechargeItem[6])
            {
                // Total, remaining and date all come from the first record, so listCount must be
                // non-empty when any of these switches is on.
                havePrint.Append("总 次 数:" + FormatPrintStr(listCount[0].TotalCount.ToString()));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.PayPerRechargeItem[7])
            {
                // The remaining count is read from the first record as well, so with several items
                // it shows the first item's count.
                havePrint.Append("剩余次数:" + FormatPrintStr(listCount[0].OverCount.ToString()));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.PayPerRechargeItem[8])
            {
                // The date is the first record's CreateTime, not the time of printing.
                havePrint.Append("操作日期:" + FormatPrintStr(listCount[0].CreateTime.ToString("yyyy-MM-dd")));
                if (PrintCardConfig.IsHorizontal && PrintCardConfig.IsPrintDoubleColumn)
                {
                    // 横排双列
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    // 竖排或者横排单列
                    havePrint.Append("\r\n");
                }
            }
            // This closes the section with one blank line before the slogan.
            if ((++step) % 2 == 0)
                havePrint.Append("\r\n\r\n");
            else
                havePrint.Append("\r\n");
            #endregion

            #region 广告语
            // PayPerRechargeItem[9] switches on the slogan.
            if (PrintCardConfig.PayPerRechargeItem[9])
            {
                // PayPerRechargeAD is this receipt's own slogan, appended as stored.
                havePrint.Append(PrintCardConfig.PayPerRechargeAD);
            }
            #endregion
            // The text is returned in full. An empty string is returned only for a null member.
            return havePrint.ToString();
        }

        /// <summary>
        /// 会员卡积分兑换
        /// </summary>
        public string PrintCash(JalviZo.Model.ModelMemCard memInfo, List<JalviZo.Model.ModelExchangLog> exchangList)
        {
            // step drives the pairing in both sections of the redemption receipt.
            int step = 0;
            StringBuilder havePrint = new StringBuilder();
            #region 礼品兑换
            // CastItem uses index 10 for the title, 9 for the slogan, 0 to 4 for member fields, 5
            // to 8 for the redemption fields and 11 and 12 for the custom fields.
            if (PrintCardConfig.CastItem[10])
                havePrint.Append("*******积分兑换*******\r\n\r\n");
            if (PrintCardConfig.CastItem[0])
            {
                havePrint.Append("会员卡号:" + FormatPrintStr(memInfo.CardID));
                // Every field on this receipt tests only IsHorizontal, so in horizontal mode
                // fields pair into rows even when double-column printing is off.
                if (PrintCardConfig.IsHorizontal)
                {
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.CastItem[1])
            {
                // Name, level, balance and points follow the same IsHorizontal-only rule as the
                // card number.
                havePrint.Append("会员姓名:" + FormatPrintStr(memInfo.Name));
                if (PrintCardConfig.IsHorizontal)
                {
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.CastItem[2])
            {
                havePrint.Append("会员等级:" + FormatPrintStr(memInfo.CardLevel.LevelName));
                if (PrintCardConfig.IsHorizontal)
                {
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.CastItem[3])
            {
                // The balance is read from memInfo as passed in.
                havePrint.Append("当前余额:" + FormatPrintStr(memInfo.Money.ToString(StringConstant.moneyFormat)));
                if (PrintCardConfig.IsHorizontal)
                {
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.CastItem[4])
            {
                // The points shown are memInfo.Point as passed. Whether they already include this
                // redemption depends on the caller.
                havePrint.Append("会员积分:" + FormatPrintStr(memInfo.Point.ToString()));
                if (PrintCardConfig.IsHorizontal)
                {
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    havePrint.Append("\r\n");
                }
            }

            // 自定义输出字段的值
            List<JalviZo.Model.ModelCustomField> listCustom = new List<JalviZo.Model.ModelCustomField>();
            if (PrintCardConfig.CustomField1 != null)
            {
                listCustom.Add(PrintCardConfig.CustomField1);
            }
            if (PrintCardConfig.CustomField2 != null)
            {
                listCustom.Add(PrintCardConfig.CustomField2);
            }
            if (listCustom.Count > 0)
            {
                // Custom values are looked up by memInfo.CardID.
                DataTable customValue = new JalviZo.BLL.MemCard().GetCustomField(memInfo.CardID, listCustom);
                // The redemption receipt switches its custom fields with CastItem indices 11 and
                // 12.
                if (PrintCardConfig.CastItem[11] && PrintCardConfig.CustomField1 != null)
                {
                    havePrint.Append(PrintCardConfig.CustomField1.FieldName + ":" + customValue.Rows[0][PrintCardConfig.CustomField1.Field]);
                    if (PrintCardConfig.IsHorizontal)
                    {
                        havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                    }
                    else
                    {
                        havePrint.Append("\r\n");
                    }
                }
                if (PrintCardConfig.CastItem[12] && PrintCardConfig.CustomField2 != null)
                {
                    havePrint.Append(PrintCardConfig.CustomField2.FieldName + ":" + customValue.Rows[0][PrintCardConfig.CustomField2.Field]);
                    if (PrintCardConfig.IsHorizontal)
                    {
                        havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                    }
                    else
                    {
                        havePrint.Append("\r\n");
                    }
                }
            }

            // This closes the member block with one blank line.
            if ((++step) % 2 == 0)
                havePrint.Append("\r\n\r\n");
            else
                havePrint.Append("\r\n");
            // The redemption section starts again in the left column.
            step = 0;
            #endregion

            #region 本次兑换
            // The three totals are built before any switch is tested, so they are ready for
            // whichever fields are enabled.
            string goodList = string.Empty;
            int goodCount = 0;
            int goodPoint = 0;
            // Sums quantities and points across all redeemed items. An empty list gives an empty
            // name and zeros.
            foreach (JalviZo.Model.ModelExchangLog exchang in exchangList)
            {
                // Each name is followed by "、", so the joined text ends with one. For two items A
                // and B it reads "A、B、".
                goodList += exchang.GoodsName + "、";
                // Quantities add across records. Two records of 2 and 3 give 5.
                goodCount += exchang.Number;
                // Each record's Point is added as stored, not multiplied by Number. Records of 100
                // and 50 give 150.
                goodPoint += exchang.Point;
            }
            if (PrintCardConfig.CastItem[5])
            {
                // A long gift list is wider than printNumber, so it is printed unpadded.
                havePrint.Append("礼品名称:" + FormatPrintStr(goodList));
                if (PrintCardConfig.IsHorizontal)
                {
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.CastItem[6])
            {
                // The total quantity is padded like the other values.
                havePrint.Append("礼品数量:" + FormatPrintStr(goodCount.ToString()));
                if (PrintCardConfig.IsHorizontal)
                {
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.CastItem[7])
            {
                // The summed points are printed as the points needed for this redemption.
                havePrint.Append("所需积分:" + FormatPrintStr(goodPoint.ToString()));
                if (PrintCardConfig.IsHorizontal)
                {
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    havePrint.Append("\r\n");
                }
            }
            if (PrintCardConfig.CastItem[8])
            {
                // The date is taken from the clock when the receipt is built.
                havePrint.Append("操作日期:" + FormatPrintStr(DateTime.Now.ToString("yyyy-MM-dd")));
                if (PrintCardConfig.IsHorizontal)
                {
                    havePrint.Append(((++step) % 2 == 0) ? "\r\n" : "\t");
                }
                else
                {
                    havePrint.Append("\r\n");
                }
            }
            // This closes the redemption block with one blank line before the slogan.
            if ((++step) % 2 == 0)
                havePrint.Append("\r\n\r\n");
            else
                havePrint.Append("\r\n");
            #endregion

            #region 广告语
            // CastItem[9] switches on the slogan.
            if (PrintCardConfig.CastItem[9])
            {
                // CastAD is the redemption slogan, appended as stored.
                havePrint.Append(PrintCardConfig.CastAD);
            }
            #endregion

            // The text is returned whole. memInfo is used without a null check, unlike the counted
            // top-up receipt.
            return havePrint.ToString();
        }

        /// <summary>
        /// The constructor does nothing. The only instance state is printNumber, so one instance
        /// can build any of the receipts.
        /// </summary>
        public PrintString()
        {
        }
    }
}
