/*
 * Contract for adding a User and reading back stored users.
 */
using System.Collections.Generic;
namespace project2.Models{

    public interface IUserRepository{

        void save(User u);
        List<User> userList();


    }
   
}
