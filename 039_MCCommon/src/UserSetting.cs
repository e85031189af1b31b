/*
 * Stores per-user client settings, namely the current user and sound preferences, through
 * ConfigManagement in a file named after the user code. Save writes this instance to the file for
 * CurrentUser's code. The static Load reads a file back and returns null on any failure. The
 * instance Load passes its own user code to the static Load and returns a separate object.
 * SoundFileSetting supplies the default sound settings.
 */
using System;
using ALLATRO.Configuration;
using MC.Entity;
using SA.Entity;

namespace MC.Common
{
    [Serializable]
    public class UserSetting
    {
        /// <summary>
        /// {0} is the user code; code "U01" gives Config\IMSetup\U01.setup, a relative path handed
        /// to ConfigManagement.
        /// </summary>
        private const String LocalSteupFile = @"Config\IMSetup\{0}.setup";
        private MCUser currentUser;

        public MCUser CurrentUser
        {
            get
            {
                if (currentUser == null)
                {
                    // With no user set, the code becomes "None", so Save then writes None.setup.
                    currentUser = new MCUser();
                    ((SAUser)currentUser).UserCode = "None";
                }
                return currentUser;
            }
            set { currentUser = value; }
        }

        private SoundFileSetting soundFile;

        public SoundFileSetting SoundFile
        {
            get
            {
                // A null assigned through the setter is replaced with a default instance on the
                // next read.
                if (soundFile == null)
                {
                    soundFile = new SoundFileSetting();
                }
                return soundFile;
            }
            set { soundFile = value; }
        }

        public void Save()
        {
            ConfigManagement.Save(this, GetFileName());
        }

        public UserSetting Load()
        {
            return Load(((SAUser)CurrentUser).UserCode);
        }

        public static UserSetting Load(String userCode)
        {
            UserSetting setting = null;
            try
            {
                // Any exception is swallowed, so a missing file, an unreadable file or a bad user
                // code all give null, and callers must check for it.
                setting = ConfigManagement.Load<UserSetting>(String.Format(LocalSteupFile, userCode));
            }
            catch
            {
            }
            return setting;
        }

        private String GetFileName()
        {
            return String.Format(LocalSteupFile, ((SAUser)CurrentUser).UserCode);
        }
    }

    public class SoundFileSetting
    {
        /// <summary>
        /// Sets the defaults used whenever SoundFile is created lazily: sound on, and four wav
        /// paths resolved through ConfigManagement.GetFullname.
        /// </summary>
        public SoundFileSetting()
        {
            //Default
            AllowPlaySound = true;
            GotMessageSoundFile = ConfigManagement.GetFullname(@"\Sound\reply.wav");
            JoinSoundFile = ConfigManagement.GetFullname(@"\Sound\UserJoin.wav");
            LeftSoundFile = ConfigManagement.GetFullname(@"\Sound\UserLeave.wav");
            ErrorSoundFile = ConfigManagement.GetFullname(@"\Sound\Error.wav");
        }

        private Boolean allowPlaySound;
        public Boolean AllowPlaySound
        {
            get
            {
                return allowPlaySound;
            }
            set
            {
                allowPlaySound = value;
            }
        }
        private String gotMessageSoundFile;
        public String GotMessageSoundFile
        {
            get
            {
                return gotMessageSoundFile;
            }
            set
            {
                gotMessageSoundFile = value;
            }
        }

        private String joinSoundFile;
        public String JoinSoundFile
        {
            get
            {
                return joinSoundFile;
            }
            set
            {
                joinSoundFile = value;
            }
        }

        private String leftSoundFile;
        public String LeftSoundFile
        {
            get
            {
                return leftSoundFile;
            }
            set
            {
                leftSoundFile = value;
            }
        }

        private String errorSoundFile;
        public String ErrorSoundFile
        {
            get
            {
                return errorSoundFile;
            }
            set
            {
                errorSoundFile = value;
            }
        }
    }
}
