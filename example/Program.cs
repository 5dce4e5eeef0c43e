/*
 * Command-line demo: parses an initiator, an approve or reject choice and NAME=VALUE page fields,
 * runs one workflow through DocumentService, applies the choice and prints the service's log.
 */
using System;
using System.Collections.Specialized;
using System.Workflow.Runtime;

using MIBERA.Workflow.DocumentBase;

namespace MIBERA
{
	public class OrderDocument : IDocument
	{
	}

	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 2 || (args[1] != "approve" && args[1] != "reject"))
			{
				Console.WriteLine("usage: dotnet run --project example -- INITIATOR approve|reject [NAME=VALUE ...]");
				return 1;
			}
			NameValueCollection page = new NameValueCollection();
			for (int i = 2; i < args.Length; i++)
			{
				// Split at the first '=' only, so "a=b=c" gives a and "b=c"; a bare name gets an
				// empty value.
				string[] pair = args[i].Split('=', 2);
				page.Add(pair[0], pair.Length > 1 ? pair[1] : "");
			}
			DocumentService service = new DocumentService();
			WorkflowInstance instance = service.Start(args[0], new OrderDocument(), page);
			service.Decide(instance.InstanceId, args[1] == "approve");
			Console.WriteLine(string.Join(Environment.NewLine, service.Log));
			return 0;
		}
	}
}
