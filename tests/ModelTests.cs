/*
 * Checks the model records with xUnit facts. They cover the field metadata that CustomAttribute
 * carries on properties and classes, and the values new records get from their constructors. They
 * also check that Clone makes an independent deep copy, that equality and hashing go by each
 * record's id alone, and that DataAccess builds a new object from a class name. Each fact builds
 * its own objects, so no state is shared between facts.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using GarsaRix;
using NFCommon;
using NFModel;
using Xunit;

namespace Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Packs the four attribute values into one tuple, so a single Assert.Equal can check a
        /// whole field at once.
        /// </summary>
        private static (string, bool, string, string) Field(Type type, string property)
        {
            CustomAttribute field = type.GetProperty(property).GetCustomAttribute<CustomAttribute>();
            return (field.Label, field.Shown, field.LinkType, field.Options);
        }

        [Fact]
        public void FieldMetadataReadsEveryCallForm()
        {
            // An absent link type or option list reads back as an empty string, not null.
            Assert.Equal(("编号", true, "", ""), Field(typeof(Contact), "ContactId"));
            Assert.Equal(("客户编号", true, "Customer", ""), Field(typeof(Contact), "CustomerId"));
            // Options are comma-joined pairs separated by a bar.
            Assert.Equal(("主联系人", true, "", "0,否|1,是"), Field(typeof(Contact), "IsPrimary"));
            Assert.Equal(("备案号码", false, "", ""), Field(typeof(Customer), "CustomerICP"));
            // IsSystem lists the same two options as IsPrimary, but in the reverse order.
            Assert.Equal(("系统保留", false, "", "1,否|0,是"), Field(typeof(UserCustomType), "IsSystem"));
            // The attribute can also sit on a class, and here it is read from Web itself.
            Assert.Equal("项目明细表", typeof(Web).GetCustomAttribute<CustomAttribute>().Label);
        }

        [Fact]
        public void NewRecordsTakeTheirDefaultsAndOwners()
        {
            Customer customer = new Customer();
            // A new Customer starts with its renewal time equal to its creation date.
            Assert.Equal(customer.CustomerCreateDate, customer.RenewalTime);
            UserCustomType type = new UserCustomType();
            Assert.Equal((1, 0), (type.IsSystem, type.MarkNumber));
            Assert.Equal(0, new UserDetails().IsEnabled);
            // The constructor stores the owning customer id, while all three Web dates stay at
            // DateTime.MinValue.
            Web web = new Web(5);
            Assert.Equal((5, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue),
                (web.CustomerId, web.WebStartDate, web.WebEndDate, web.WebPactDate));
            Assert.Equal(3, new Contact(3).CustomerId);
            Assert.Equal(4, new MaintainLog(4).CID);
            // The two-argument constructor takes the user id first and the customer id second.
            UserDetails details = new UserDetails(1, 2);
            Assert.Equal((1, 2), (details.UID, details.CustomerId));
        }

        [Fact]
        public void CloneMakesAnIndependentDeepCopy()
        {
            WebFile file = new WebFile { ID = 9, FName = "a.txt", FContent = new byte[] { 1, 2, 3 } };
            WebFile fileCopy = file.Clone();
            Assert.NotSame(file, fileCopy);
            // A distinct byte array shows the copy is deep, not just a new outer object.
            Assert.NotSame(file.FContent, fileCopy.FContent);
            Assert.Equal((9, "a.txt"), (fileCopy.ID, fileCopy.FName));
            Assert.Equal(new byte[] { 1, 2, 3 }, fileCopy.FContent);
            // Changing the copy afterwards must leave the original's first byte and name as they
            // were.
            fileCopy.FContent[0] = 7;
            fileCopy.FName = "b.txt";
            Assert.Equal((1, "a.txt"), (file.FContent[0], file.FName));

            UserCustomType type = new UserCustomType { TypeId = 2, Parent = 1 };
            UserCustomType typeCopy = type.Clone();
            Assert.IsType<UserCustomType>(typeCopy);
            // Clone keeps the concrete type and carries over both a set value and AddDate, which
            // was filled at construction.
            Assert.Equal((1, type.AddDate), (typeCopy.Parent, typeCopy.AddDate));
        }

        [Fact]
        public void RecordsAreEqualByIdOnly()
        {
            Customer customer = new Customer { CustomerId = 1, CompanyName = "A" };
            // Only the id decides equality: CompanyName differs here, yet the two records are
            // equal.
            Assert.Equal(customer, new Customer { CustomerId = 1, CompanyName = "B" });
            Assert.NotEqual(customer, new Customer { CustomerId = 2, CompanyName = "A" });
            Assert.False(customer.Equals(null));
            // Matching ids on records of different types do not make them equal.
            Assert.False(new Contact { ContactId = 1 }.Equals(new Web { WebId = 1 }));

            // Records equal by id hash alike, so a hash set keeps one of each pair.
            object[][] pairs =
            {
                new object[] { customer, new Customer { CustomerId = 1, CompanyName = "B" } },
                new object[] { new Contact { ContactId = 3 }, new Contact { ContactId = 3 } },
                new object[] { new MaintainLog { ID = 3 }, new MaintainLog { ID = 3 } },
                new object[] { new UserCustomType { TypeId = 3 }, new UserCustomType { TypeId = 3 } },
                new object[] { new UserDetails { UDID = 3 }, new UserDetails { UDID = 3 } },
                new object[] { new Users { UserID = 3 }, new Users { UserID = 3 } },
                new object[] { new Web { WebId = 3 }, new Web { WebId = 3 } },
                new object[] { new WebFile { ID = 3 }, new WebFile { ID = 3 } },
            };
            foreach (object[] pair in pairs)
            {
                // A set built from an equal pair must hold one element, which needs matching hash
                // codes as well as Equals.
                Assert.Single(new HashSet<object>(pair));
            }
        }

        [Fact]
        public void DataAccessCreatesTheNamedClass()
        {
            Users first = DataAccess.Create<Users>("Users");
            Assert.IsType<Users>(first);
            // Each call builds a fresh instance rather than handing back the same one.
            Assert.NotSame(first, DataAccess.Create<Users>("Users"));
            // An empty class name yields null instead of an object.
            Assert.Null(DataAccess.Create<Users>(""));
        }
    }
}
