namespace JalviZo.FormUI.Controls
{
    /// <summary>
    /// 会员信息显示: the screens' name for MemberInfoShow.
    /// </summary>
    public class MemberInfoShow1 : MemberInfoShow { }
}
