/*
 * Keeps the recipients of one recipient type for a message in step with that message's full
 * recipient list. The constructor copies in the recipients whose stored type string matches the
 * type it is given. Each AddAddress overload creates rows in this collection and also appends them
 * to the message's list. ClearAddress deletes the saved rows and removes them from both lists.
 * TextName joins the names into one string.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using CYNOVIA.Entity;
using G2.Session;



namespace MC.Entity {
    /// <summary>
    /// 收件人地址列表类
    /// </summary>
    public class ReceipterAddressList : PersistenceCollection<MCReceipter> {
        /// <summary>
        /// Marked NonSerialized, so serialization does not carry the message reference, and both
        /// AddAddress and ClearAddress read it.
        /// </summary>
        [NonSerialized]
        private MCMessage Msg;
        private ReceiptType rType = ReceiptType.To;

        /// <summary>
        /// 消息的收件人列表
        /// </summary>
        /// <param name="msg"></param>
        public ReceipterAddressList(MCMessage msg, ReceiptType type) {
            Msg = msg;
            msg.ReceipterList.ForEach(t => {
                // The enum name is compared with the stored string, so a recipient stored as "To"
                // joins a ReceiptType.To list; any other spelling or case leaves it out.
                if(type.ToString().Equals(t.ReceiptType))
                    this.Add(t);
            });

            // New rows from AddAddress are stamped with this type.
            RType = type;
        }
        /// <summary>
        ///取得或设置Receipter列表的类型
        /// </summary>
        public ReceiptType RType {
            get { return rType; }
            set { rType = value; }
        }
        /// <summary>
        /// 把地址列表转成字符串
        /// </summary>
        public string TextName {
            get {
                string tStr = string.Empty;
                // Null or empty names are skipped, and a separator goes only between kept names,
                // so "A", "", "B" gives "A;B". An empty list gives an empty string.
                this.ForEach(t => {
                    if(!string.IsNullOrEmpty(t.ReceipterName)) {
                        if(string.IsNullOrEmpty(tStr)) {
                            tStr = tStr + t.ReceipterName;
                        }
                        else {
                            tStr = tStr + ";" + t.ReceipterName;
                        }
                    }
                });
                return tStr;
            }
        }
        /// <summary>
        /// 加到地址列表中
        /// </summary>
        /// <param name="list"></param>
        public void AddAddress(List<VWContacter> list) {
            list.ForEach(t => {
                // The duplicate check searches the whole message list, not just this collection,
                // so a unit already present under any recipient type is not added again. Rows with
                // no unit are ignored.
                if(!string.IsNullOrEmpty(t.Unit) && Msg.ReceipterList.Find(r => t.Unit == r.Receipter) == null) {
                    // AddNew puts the row in this collection, and the same object is then appended
                    // to the message list, so the two lists share it.
                    MCReceipter entity = this.AddNew();
                    entity.MessageID = Msg.MessageID;
                    entity.Receipter = t.Unit;
                    entity.ReceipterName = t.UnitName;
                    entity.ReceiptType = RType.ToString();
                    entity.ReceiptStatus = ReceiptStatus.未阅读.ToString();
                    entity.Mobile = t.Mobile;
                    entity.IsDeleted = false;
                    Msg.ReceipterList.Add(entity);
                }
            });
        }
        /// <summary>
        /// 加到地址列表中
        /// </summary>
        /// <param name="list"></param>
        public void AddAddress(List<VWDealer> list) {
            list.ForEach(t => {
                if(!string.IsNullOrEmpty(t.Unit) && Msg.ReceipterList.Find(r => t.Unit == r.Receipter) == null) {
                    MCReceipter entity = this.AddNew();
                    entity.MessageID = Msg.MessageID;
                    entity.Receipter = t.Unit;
                    entity.ReceipterName = t.UnitName;
                    entity.ReceiptType = RType.ToString();
                    entity.ReceiptStatus = ReceiptStatus.未阅读.ToString();
                    entity.Mobile = t.Mobile;
                    entity.IsDeleted = false;
                    Msg.ReceipterList.Add(entity);
                }
            });
        }
        /// <summary>
        /// 清除地址
        /// </summary>
        public void ClearAddress() {
            ForEach(t => {
                // Only rows that are already saved are deleted from storage; unsaved rows just
                // leave both lists.
                if(t.IsPersistent) t.Delete();
                if(Msg.ReceipterList.Contains(t))
                    Msg.ReceipterList.Remove(t);
            });
            // The collection is emptied only after the loop, so the loop never changes the list it
            // is walking.
            Clear();
        }
    }
}
