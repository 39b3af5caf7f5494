using System.Collections.Generic;
namespace project2.Models{

    /// <summary>
    /// Admin contract: verify takes no arguments and returns a list of Admin.
    /// </summary>
    public interface IadminRepository{

        void save(Admin u);
        List<Admin> verify(); 
    }

}
