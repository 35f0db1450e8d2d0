/*
 * Holds a contact's card details in private fields: each string starts empty, Name gets a fresh
 * instance, and Image has no initializer, so it starts null.
 */
using System;
using System.Drawing;

namespace PluginsAPI
{
    public class VCard
    {
        private Image Image;
        private Name Name = new Name();
        private string Email = "";
        private string Telephone = "";
        /// <summary>
        /// new DateTime() is the same value as default(DateTime).
        /// </summary>
        private DateTime Birthday = new DateTime();
        private string Organization = "";
        private string Description = "";
    }
}
