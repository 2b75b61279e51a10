/*
 * Keeps invited contacts in a dictionary that is persisted to "InvitedContacts.dat" through
 * FileStore. RegisterContactManager loads the saved dictionary, or starts an empty one, so
 * Contacts is set only after registration. SaveToFile writes the whole dictionary back and returns
 * false, logging the error, if saving throws. LoadContacts returns null here and is virtual, so a
 * subclass can override it.
 */
using System;
using System.Collections.Generic;
using QuizzleMeData;

namespace WeldaVik.Util
{
    public class ContactManager
    {
        private static ContactManager Instance = null;
        protected static string FileName = "InvitedContacts.dat";

        protected Logger Log;
        protected FileStore FileStore;

        public Dictionary<string, QuizUserInfo> Contacts;
        
        public ContactManager()
        {
            this.FileStore = FileStore.GetInstance();
            Log = Logger.GetLogger(this.GetType().Name);
        }

        public static void RegisterContactManager(ContactManager Instance)
        {
            ContactManager.Instance = Instance;

            // Both this existence check and LoadObject resolve the same relative file name that
            // SaveToFile writes.
            if (FileStore.GetInstance().FileExists(ContactManager.FileName))
            {
                Instance.Contacts = FileStore.GetInstance().LoadObject<Dictionary<string, QuizUserInfo>>(FileName);
            }
            else
            {
                Instance.Contacts = new Dictionary<string, QuizUserInfo>();
            }
        }

        public static ContactManager GetInstance()
        {
            return ContactManager.Instance;
        }

        public bool SaveToFile()
        {
            try
            {
                this.FileStore.SaveObject(this.Contacts, ContactManager.FileName);

                return true;
            }
            catch (Exception ex)
            {
                Log.Error("SaveToFile(): Could not save file", ex);

                return false;
            }
        }

        public virtual Dictionary<string, QuizUserInfo> LoadContacts()
        {
            return null;
        }
    }
}
