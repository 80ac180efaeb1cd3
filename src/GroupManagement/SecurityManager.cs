namespace GroupManagement
{
    public class SecurityManager
    {
        // a key has twelve digits: its last three are its first nine taken modulo 997
        public bool CheckKey(long key)
        {
            if (key < 100000000000 || key > 999999999999)
                return false;

            return key % 1000 == (key / 1000) % 997;
        }
    }
}
