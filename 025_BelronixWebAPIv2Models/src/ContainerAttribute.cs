/*
 * Custom attribute that stores one container string given at construction.
 */
using System;

namespace Belronix.Web.API.v2.Models
{
	public class ContainerAttribute : Attribute
	{
		public string Container { get; set; }
		public ContainerAttribute(string container)
		{
			Container = container;
		}
	}
}
