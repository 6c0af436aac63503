/*
 * Represents an application user with identity, contact, password and online values, plus an
 * in-memory list of cars. A user can be built from an ASP.NET MembershipUser through Converter,
 * and AddCar attaches cars one at a time.
 */
using System;
using System.Collections.Generic;
using System.Web.Security;
using CarTrackr.Data;
using CarTrackr.Data.Attributes;

namespace CarTrackr.Business
{
    public class User : BusinessBase
    {
        private Guid userId;
        [DbField(Name = "UserId")]
        public Guid UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        private string userName;
        [DbField(Name = "UserName")]
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        private string email;
        [DbField(Name = "Email")]
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        private string password;
        [DbField(Name = "Password")]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        private bool isOnline;
        [DbField(Name = "IsOnline")]
        public bool IsOnline
        {
            get { return isOnline; }
            set { isOnline = value; }
        }

        /// <summary>
        /// Turns IsOnline into the display text "Online" or "Offline".
        /// </summary>
        public string OnlineStatus
        {
            get 
            {
                return IsOnline ? "Online" : "Offline";
            }
        }

        /// <summary>
        /// Starts empty. Only AddCar fills it, so loading a user does not by itself supply its cars.
        /// </summary>
        public List<Car> Cars;

        public User()
        {
            // Creating the list here lets AddCar append without a null check.
            Cars = new List<Car>();
        }

        public void AddCar(Car car)
        {
            Cars.Add(car);
        }

        /// <summary>
        /// All mapping from the membership record is done by Converter.ToBusinessBase, with User as
        /// the target type.
        /// </summary>
        public static User GetFromMembershipUser(MembershipUser member)
        {
            return Converter.ToBusinessBase<User>(member);
        }
    }
}
