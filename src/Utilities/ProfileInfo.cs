/*
 * Copies a login result into Profile's static fields by position. The list needs at least five
 * entries, or indexing throws.
 */
using System;
using System.Collections.Generic;

namespace CorpPortal.Utilities
{
    internal class ProfileInfo
    {
        public static void LoadProfile(List<String> userdata)
        {
            Profile.UserId = userdata[0];
            Profile.UserName = userdata[1];
            Profile.UserPhone = userdata[2];
            Profile.UserMail = "user@portal.example";
            Profile.UserPosition = userdata[3];
            Profile.UserDepartment = userdata[4];
        }
    }
}
