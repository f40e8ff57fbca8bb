/*
 * Builds a Customer through DataAccess from its class name and sets three properties. It then
 * prints the record beside its Clone. Last, it walks Contact's public properties by reflection and
 * prints the label, shown flag, linked type and options from each property's CustomAttribute.
 */
using System;
using System.Reflection;
using GarsaRix;
using NFCommon;
using NFModel;

// 库的调用方示例：按名称创建记录、深拷贝、比较，并列出字段说明
Customer customer = DataAccess.Create<Customer>("Customer");
customer.CustomerId = 7;
customer.CompanyName = "Example Co.";
customer.CustomerWebsite = "example.com";

Customer copy = customer.Clone();
Console.WriteLine($"created {customer.GetType().FullName}: {customer.CustomerId} {customer.CompanyName} {customer.CustomerWebsite}");
// The clone is a separate object, but Equals compares records by id, so a clone that keeps
// CustomerId reports true.
Console.WriteLine($"clone: {copy.CustomerId} {copy.CompanyName} {copy.CustomerWebsite}, same object: {ReferenceEquals(copy, customer)}, Equals: {copy.Equals(customer)}");

Console.WriteLine("Contact fields (label | shown | linked type | options):");
foreach (PropertyInfo property in typeof(Contact).GetProperties())
{
    CustomAttribute field = property.GetCustomAttribute<CustomAttribute>();
    Console.WriteLine($"  {property.Name}: {field.Label} | {field.Shown} | {field.LinkType} | {field.Options}");
}
