using System.Collections.Generic;
namespace project2.Models{

    /// <summary>
    /// Admin contract: verify returns the stored admins with the given user name.
    /// </summary>
    public interface IadminRepository{

        void save(Admin u);
        List<Admin> verify(string username); 
    }

}
