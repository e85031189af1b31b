/*
 * Holds one user's session settings: login name, password, warehouse name, an Ouid string,
 * business model and online or offline work mode. The static CurrentProfile property keeps one
 * shared instance, which any caller may replace. It is null until it is first assigned.
 */
namespace BELRELIO.Entity
{
    /// <summary>
    /// 整车和配件系统
    /// </summary>
    public enum BizModel
    {
        /// <summary>
        /// With no explicit values, 整车 is 0 and so is the default BizModel.
        /// </summary>
        整车,
        配件,
    }

    public enum WorkModel
    {
        /// <summary>
        /// Online is 0, so it is the default WorkModel.
        /// </summary>
        Online,
        Offline,
    }

    public class UserProfile
    {
        private static UserProfile currentProfile;

        public static UserProfile CurrentProfile
        {
            get { return UserProfile.currentProfile; }
            set { UserProfile.currentProfile = value; }
        }

        private string user;

        /// <summary>
        /// login user
        /// </summary>
        public string User
        {
            get { return user; }
            set { user = value; }
        }

        private string password;

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        private string warehouseName;

        public string WarehouseName
        {
            get { return warehouseName; }
            set { warehouseName = value; }
        }

        private string ouid;

        public string Ouid
        {
            get { return ouid; }
            set { ouid = value; }
        }

        private BizModel bizModel;

        public BizModel BizModel
        {
            get { return bizModel; }
            set { bizModel = value; }
        }

        private WorkModel workModel;

        public WorkModel WorkModel
        {
            get { return workModel; }
            set { workModel = value; }
        }

        /// <summary>
        /// Every field but warehouseName is set here; WarehouseName stays null until it is assigned
        /// through its property.
        /// </summary>
        public UserProfile(string user, string pwd, string ouid, BizModel bizModel, WorkModel workModel)
        {
            this.user = user;
            this.password = pwd;
            this.ouid = ouid;
            this.bizModel = bizModel;
            this.workModel = workModel;
        }

        /// <summary>
        /// Offline and Online are read from workModel rather than stored, so exactly one of them is
        /// true.
        /// </summary>
        public bool Offline
        {
            get { return this.workModel == WorkModel.Offline; }
        }

        public bool Online
        {
            get { return this.workModel == WorkModel.Online; }
        }
    }
}
