/*
 * Wraps one reminder rule with a GUID generated at construction. Two wrappers holding the same
 * rule still get distinct identifiers.
 */
using System;
using JalviZo.Model;

namespace JalviZo.FormUI.Class
{
    public class TempRemind
    {
        public TempRemind(ModelRemindRule remindRuleInfo)
        {
            // Guid stays settable, so callers can replace the generated value later.
            this._guid = System.Guid.NewGuid().ToString();
            this._remindruleInfo = remindRuleInfo;
        }

        private String _guid;
        public String Guid
        {
            get
            {
                return this._guid;
            }
            set
            {
                this._guid = value;
            }
        }
        private ModelRemindRule _remindruleInfo;
        public ModelRemindRule RemindruleInfo
        {
            get
            {
                return this._remindruleInfo;
            }
            set
            {
                this._remindruleInfo = value;
            }
        }

    }
}
