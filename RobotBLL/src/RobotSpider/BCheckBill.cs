/*
 * Adds a check bill by always inserting a new checkbill row, never updating one. SysDb.Params
 * binds the four fields as same-named parameters, and the method reports whether any row was
 * written.
 */
using RobotCommon;

namespace RobotSpider
{
    public class BCheckBill
    {
        private static BCheckBill _instance = null;

        public static BCheckBill Instanse
        {
            get { return _instance ?? (_instance = new BCheckBill()); }
        }

        public bool EditObject(CheckBill o)
        {
            return MySQLHelper.ExecuteSql("INSERT INTO checkbill(UserId,Limittime,VerType,Memo) VALUES(@UserId,@Limittime,@VerType,@Memo)",
                SysDb.Params(o, "UserId,Limittime,VerType,Memo")) > 0;
        }
    }
}
