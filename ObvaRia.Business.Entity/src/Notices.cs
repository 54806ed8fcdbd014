/*
 * Describes one notice with a title, content and creator, an optional attached file (path, name
 * and type), an importance level and a read counter. Five string members carry [Required] from
 * DataAnnotations. That attribute only takes effect when a validator such as
 * Validator.TryValidateObject or model binding checks the object; serialization alone does not
 * enforce it.
 */
using System;

using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity
{
    [System.Serializable]
    [DataContractAttribute]
    public class Notices
    {
        /// <summary>
        /// [Required] on a string fails validation for null and, by default, for empty or
        /// whitespace-only text.
        /// </summary>
        [DataMemberAttribute()]
        [Required]
        public string Id
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        [Required]
        public string Title
        {
            get;
            set;
        } 
     
        [DataMemberAttribute()]
        public DateTime UpdateTime
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public DateTime CreateTime
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        [Required]
        public string Content
        {
            get;
            set;
        } 

        [DataMemberAttribute()]
        [Required]
        public string CreatorId
        {
            get;
            set;
        } 

        [DataMemberAttribute()]
        [Required]
        public string CreatorName
        {
            get;
            set;
        } 

        /// <summary>
        /// Spelled IsEnable here, not IsEnabled as in the other entities, so the serialized member
        /// name differs too.
        /// </summary>
        [DataMemberAttribute()]
        public int IsEnable
        {
            get;
            set;
        } 

        /// <summary>
        /// An int counter defaulting to 0; nothing in this type increments it.
        /// </summary>
        [DataMemberAttribute()]
        public int ReadCount
        {
            get;
            set;
        } 

        [DataMemberAttribute()]
        public string FilePath
        {
            get;
            set;
        } 

        [DataMemberAttribute()]
        public string FileName
        {
            get;
            set;
        } 

        [DataMemberAttribute()]
        public int ImLevel
        {
            get;
            set;
        } 

        [DataMemberAttribute()]
        public string FileType
        {
            get;
            set;
        }       
    }
}
