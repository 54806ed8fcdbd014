/*
 * Pairs an employee number with a login password as two plain strings, with no checks on either
 * value.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity
{
    public class AuditUser
    {
        [DataMember()]
        public string EmpNo { get; set; }

        [DataMember()]
        public string LoginPassword { get; set; }
    }
}
