using System;
using System.Windows.Forms;
using Ac.Gui.Forms;
using Slps.Engine.Execution.Internal;
using Sp.Agent;
using Sp.Agent.Execution;
using SeldaNix.Revit.Extentions.Utilities;
using System.Runtime.CompilerServices;

namespace SeldaNix.Licensing
{
	/// <summary>
	/// Static entry points for per-feature license checks. Each feature has a public wrapper and a
	/// matching "WithoutProxy" method that makes the actual ExecutionServices call. The first
	/// identifier passed to ExecuteMethod is different for every feature. The second identifier is
	/// the same in all of them, so a new feature copies the second value and gets its own first
	/// value.
	/// </summary>
	public static class Licenses
	{
		// 		Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		public static void CheckForCncExporterLicense()
		{
			// The wrapper adds nothing to the call. Callers can use either name, and both run the
			// same check.
			CheckForCncExporterLicenseWithoutProxy();
		}

		/// <summary>
		/// NoInlining keeps this method as its own call frame, so the JIT will not fold it into the
		/// public wrapper. Every "WithoutProxy" method carries the attribute, and new ones should
		/// keep it to stay consistent.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForCncExporterLicenseWithoutProxy()
		{
			// The argument array is empty, matching this method's empty parameter list.
			var parameters = new object[]
			{
			};
		
			// The two identifier strings are opaque keys passed through unchanged. Changing either
			// one points the call at a different target, and a typo is not caught at compile time.
			ExecutionServices.ExecuteMethod(null, "BBF62F940F78496C91026865877EAFDC", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForCncMetalExporterLicense()
		{
			// This wrapper is the only route to the metal exporter check from outside the class.
			// Its "WithoutProxy" method is private, unlike the others.
			CheckForCncMetalExporterLicenseWithoutProxy();
		}

		/// <summary>
		/// This method is private, unlike the other "WithoutProxy" methods, so code outside
		/// Licenses cannot call it directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void CheckForCncMetalExporterLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "2FB5BC1E82E04E5B9034819590F346A0", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForHundeggerBvxExporterLicense()
		{
			CheckForHundeggerBvxExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "74EA93B9F35E44A881C66A5EBB39D9B4", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForCutOpeningProLicense()
		{
			CheckForCutOpeningProLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForCutOpeningProLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "7023E5E201EF47B38AC5FC3ECCFC3B5A", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForExcel2RLicense()
		{
			CheckForExcel2RLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForExcel2RLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "884A20355177444EA2533F7DF8C18905", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForFabWindowLicense()
		{
			CheckForFabWindowLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFabWindowLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "AA68EE302C1248C39E7B1DA25819A291", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartWindowLicense()
		{
			CheckForSmartWindowLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartWindowLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "B30DED0FE9FE48649F319EA85E8CBED8", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartAssembliesLicense()
		{
			CheckForSmartAssembliesLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartAssembliesLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "15FAA9CB195B4CCEBEAF4CA4604D8DE7", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartHelpLicense()
		{
			CheckForSmartHelpLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartHelpLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "0425E40D52DE47DFB2097C4EB8E9A170", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartBrowserLicense()
		{
			CheckForSmartBrowserLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartBrowserLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "641CA28FA6E1430B9A823BA7C3212813", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForBimTreeLicense()
		{
			CheckForBimTreeLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForBimTreeLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "4B26790552214D66897BE64E5CC21305", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForFloorPanelLayoutLicense()
		{
			CheckForFloorPanelLayoutLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "760E182DB1BA47C991D0DADC2BED8FFC", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForPanelPackerLicense()
		{
			CheckForPanelPackerLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForPanelPackerLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "8EA475B96637401CAB8991A5948E9807", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForBeamReinforcementLicense()
		{
			CheckForBeamReinforcementLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForBeamReinforcementLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "762D35EEAE064BF7A3AF770122FD916C", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForBuildingEnergyLicense()
		{
			CheckForBuildingEnergyLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForBuildingEnergyLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "FA158C9A3E824CF98FBDAE1CEB300B14", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForWoodFramingCltLicense()
		{
			CheckForWoodFramingCltLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWoodFramingCltLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "E4F14F725A3C4324BE989A2EE0AB0346", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForColumnReinforcementLicense()
		{
			CheckForColumnReinforcementLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForColumnReinforcementLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "EBEFB074B5E842F58357FAA6E25CAAB9", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartDocumentationLicense()
		{
			CheckForSmartDocumentationLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartDocumentationLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "1AE0CC500C7B4BE6A7A33873D74E62A1", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForDynamicLegendLicense()
		{
			CheckForDynamicLegendLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForDynamicLegendLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "6FD46A457DCE47978364D96891950743", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForFloorLicense()
		{
			CheckForFloorLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "015FE3F97B72485288A542BD4D99647C", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForInsertElementsLicense()
		{
			CheckForInsertElementsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForInsertElementsLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "E57ADD69CC0343CAAC1AA36A499F2B6F", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForRasManagerLicense()
		{
			CheckForRasManagerLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRasManagerLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "8A44AC08A236491890840E33A50B49C2", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForRoofLicense()
		{
			CheckForRoofLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRoofLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "ECCC573612C94B359563330DC5A9C743", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartConnectionsLicense()
		{
			CheckForSmartConnectionsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartConnectionsLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "22847C2EABF546229FF8FC5B0B4D7E4D", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartDiffusersLicense()
		{
			CheckForSmartDiffusersLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartDiffusersLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "36B99B5731B24B17A9D791833FE849C5", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartDimensionsLicense()
		{
			CheckForSmartDimensionsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartDimensionsLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "A2B152BD51FF4B148295175A0D4D9E6C", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartFloorsLicense()
		{
			CheckForSmartFloorsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartFloorsLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "18B3A4A418324D5D86D85E7CD3BDAA01", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartHangersLicense()
		{
			CheckForSmartHangersLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartHangersLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "D6BF5098AB964638A247A389F766F541", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartSelectLicense()
		{
			CheckForSmartSelectLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartSelectLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "41C75D036DE84F4893BE5B8A56D2C0BB", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartSheetsLicense()
		{
			CheckForSmartSheetsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartSheetsLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "9286DC7DBD8D4C91BB02A170444AE929", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartSprinklersLicense()
		{
			CheckForSmartSprinklersLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartSprinklersLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "540A31EA235A4FA2A5188FACB4176B25", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartViewsLicense()
		{
			CheckForSmartViewsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartViewsLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "DC5FB4262E0543CDB4753D8915FDE29A", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartWallsLicense()
		{
			CheckForSmartWallsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartWallsLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "77D2EEC4CE6643A08C6015251721D580", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSortCopeLicense()
		{
			CheckForSortCopeLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSortCopeLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "EBA0361EDCAC43E89C4B9A35CCE84CC6", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSortMarkLicense()
		{
			CheckForSortMarkLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSortMarkLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "2A007BDA4F3648D0AD73CB842C88FCAF", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForUValueLicense()
		{
			CheckForUValueLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForUValueLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "01D347EA39624B9AB27AA9185C203BDB", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForWallLicense()
		{
			CheckForWallLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "457C35E89AA3409F8963178DDC2D5F20", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForWallReinforcementLicense()
		{
			CheckForWallReinforcementLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallReinforcementLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "84C3DF8BAC1E4937BFAAFE5545D9499D", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForRoofPanelLayoutLicense()
		{
			CheckForRoofPanelLayoutLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "CED93AAD19C14999925631A123DD523E", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForRHeatingLicense()
		{
			CheckForRHeatingLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRHeatingLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "D68D8D2CAC50401F8236F42E2DD648A9", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForHundeggerBvx2PanelingExporterLicense()
		{
			CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "F6BEF9D6142C4739B8521E2B462EDEF7", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForRandekExporterLicense()
		{
			CheckForRandekExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRandekExporterLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "C71BD869615E41AB8661501CC013C8F1", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForWeinmannBtlxExporterLicense()
		{
			CheckForWeinmannBtlxExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "F5A559B6725B4169A4CD818784CD3B1E", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForWeinmannBtlExporterLicense()
		{
			CheckForWeinmannBtlExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "8CB9DB03174644E29DC7CAF9619574F2", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForWeinmannBtlCltExporterLicense()
		{
			CheckForWeinmannBtlCltExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "52B71B32B24B4BAD8F79FBE4D218A63C", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForWeinmannWupExporterLicense()
		{
			CheckForWeinmannWupExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "F68C7CF93C364411A365838FAEF2E5D7", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForWeinmannWupMetalExporterLicense()
		{
			CheckForWeinmannWupMetalExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "2790B61720CF4C589DFA0267EEC73B62", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForRandekCdt4ExporterLicense()
		{
			CheckForRandekCdt4ExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "8442B204C3EB4B2C91C7593310AF8581", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForEasyframeExporterLicense()
		{
			CheckForEasyframeExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForEasyframeExporterLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "09C447D6CF164D16B4CC15A6AB1EB069", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForEasyframeEzxExporterLicense()
		{
			CheckForEasyframeEzxExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "96B004ABF7BF43E28A3C477C5EB20D98", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSpidaSsfExporterLicense()
		{
			CheckForSpidaSsfExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "6CE478091E744597BAD828A4F65A348A", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForIn4HornetSawLicense()
		{
			CheckForIn4HornetSawLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForIn4HornetSawLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "C2AD754D7AC04C4D9AF499D5E9C98603", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForMitekEhxExporterLicense()
		{
			CheckForMitekEhxExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForMitekEhxExporterLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "9CC65EC34F234FB5A8941D2B34E02FDF", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForPostBeamFramingLicense()
		{
			CheckForPostBeamFramingLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForPostBeamFramingLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "7ADD0D0279CB49E5BC0008CBA2D19D1E", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForCutOpeningFreeLicense()
		{
			CheckForCutOpeningFreeLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForCutOpeningFreeLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "B598076D1028407FB075F7D1CF256B06", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForFloorMLicense()
		{
			CheckForFloorMLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorMLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "5E65912449B3446283DE94B96B038128", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForFloorCLicense()
		{
			CheckForFloorCLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorCLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "9A27F25A337E43048C31E284DC47A737", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForFloorLtLicense()
		{
			CheckForFloorLtLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorLtLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "4022D430869C46538C2F927B526EB0BB", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForFloorSipLicense()
		{
			CheckForFloorSipLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorSipLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "38361ED796BF43BFBF70A21D96050A87", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForRoofMLicense()
		{
			CheckForRoofMLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRoofMLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "6326D31282644DB39DBC0057048C7459", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForRoofMSandwichPanelsLicense()
		{
			CheckForRoofMSandwichPanelsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "960B2505B9264AB88A95FAB650AA5745", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForRoofSipLicense()
		{
			CheckForRoofSipLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRoofSipLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "19001C3B4A094F0DAA349EA312E8F706", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartBrowserFreeLicense()
		{
			CheckForSmartBrowserFreeLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "4FC8F3DCF23140E8AC7D7634DDAB3BD6", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartBrowserPowerLicense()
		{
			CheckForSmartBrowserPowerLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "29DC18AC0E3B4C72A64A878E863E75ED", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartBrowserProLicense()
		{
			CheckForSmartBrowserProLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartBrowserProLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "81A2E24B60C3410D832C551D14BFAD64", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartBrowserSimpleLicense()
		{
			CheckForSmartBrowserSimpleLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "66A8978142EC4825A6455C3CF9040E0D", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForLibraryManagerLicense()
		{
			CheckForLibraryManagerLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForLibraryManagerLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "EC2A73D547FC47CDB49D30C87CC8B398", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForMepHangersNewLicense()
		{
			CheckForMepHangersNewLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForMepHangersNewLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "9C2926B2368843EA931AF68EE093F145", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartviewsSipLicense()
		{
			CheckForSmartviewsSipLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartviewsSipLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "1CAB7914018249B2983F6A3AEF1ED3F9", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForWallMLicense()
		{
			CheckForWallMLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallMLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "D0D253B0964F405EA5E399450F38FF05", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForWallLtLicense()
		{
			CheckForWallLtLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallLtLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "9BAE9BC468CD46B694B9EA7B0932F34D", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForWallMRockzeroLicense()
		{
			CheckForWallMRockzeroLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallMRockzeroLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "A500838E2E2841BD97E5C7027FA4F562", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForWallMSandwichPanelsLicense()
		{
			CheckForWallMSandwichPanelsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "BE95DB5F629E469EB2FF00B336459AD0", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForWallSipLicense()
		{
			CheckForWallSipLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallSipLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "A3199AA365994114B202B79D3956AAD7", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForWallOakLicense()
		{
			CheckForWallOakLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallOakLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "34E22EFA050E4DBA9A75495067502F3D", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForWallMCurtainWallsLicense()
		{
			CheckForWallMCurtainWallsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "8975EDE1783844E9AA38BCF0E7539D22", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForWallMVentilatedLicense()
		{
			CheckForWallMVentilatedLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallMVentilatedLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "04B37604489F4D27B401D4C491849771", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForTrussRtLicense()
		{
			CheckForTrussRtLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForTrussRtLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "DD7A3F3E16434470B726E702A99FEEDC", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForTrussMLicense()
		{
			CheckForTrussMLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForTrussMLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "C1F168B3094A44199BA7A283446FE359", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForTrussLtLicense()
		{
			CheckForTrussLtLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForTrussLtLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "DE18EB85BD75452AB5CA97561D3DBF32", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForRafterLicense()
		{
			CheckForRafterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRafterLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "A86B3E5C0BB243BE8CD874B35D667871", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForRafterMLicense()
		{
			CheckForRafterMLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRafterMLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "2455539754B54E0E8334B003E6C607E5", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartCodeLicense()
		{
			CheckForSmartCodeLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartCodeLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "8909A15177AC46B3BF199A2673C5A382", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartCoordinatesLicense()
		{
			CheckForSmartCoordinatesLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartCoordinatesLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "6439FB2868534BF38FB8A330F16633E2", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartFilterLicense()
		{
			CheckForSmartFilterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartFilterLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "6EE6DF02AD2E45E691E222757E948A03", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Remark: Call this Method in own thread to avoid program halt when the server is sometimes not immediately available
		/// </summary>
		public static void CheckForSmartReviewLicense()
		{
			CheckForSmartReviewLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartReviewLicenseWithoutProxy()
		{
			var parameters = new object[]
			{
			};
		
			ExecutionServices.ExecuteMethod(null, "21E0DB7877AF4FD58C67355DEA789125", "7BD534557D6DF2142AF58D295DF67B0E", parameters, null, null);
		
		}

		/// <summary>
		/// Runs startMethod inside the license handling. A missing license shows a message box
		/// instead of throwing. Exceptions from startMethod do not reach the caller; they are shown
		/// to the user here.
		/// </summary>
		public static void LaunchProtectedTool(Action startMethod)
		{
			try
			{
				// A null delegate is a silent no-op. No message is shown, and the stores are not
				// touched.
				if (startMethod == null)
				{
					return;
				}

				// Called before the delegate, so any store setup done here has happened before the
				// tool's own license checks run inside startMethod.
				VerifyStores();

				// Runs on the caller's thread. A check that waits on the license server blocks
				// this thread until it returns or throws.
				startMethod();
			}
			catch (NotLicensedException)
			{
				// The two license exception types share one message, so the user cannot tell them
				// apart from the dialog. If they ever need separate text, change both catch
				// blocks.
				MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
			}
			catch (LicenseProxyException)
			{
				MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
			}
			catch (Exception ex)
			{
				// This catch must stay after the specific catches. C# rejects a catch of a derived
				// exception type placed after a catch of Exception.
				ExceptionHandler.Show(ex);
			}
		}

		/// <summary>
		/// Same flow as LaunchProtectedTool, but reports the outcome as a bool. False means the
		/// delegate was null, a license exception was caught, or another exception was shown. True
		/// means startMethod returned without throwing.
		/// </summary>
		public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
		{
			try
			{
				if (startMethod == null)
				{
					// False for a null delegate, with no message shown. A caller cannot tell this
					// apart from a failed check by the return value alone.
					return false;
				}

				// The store step comes first here too, so both launch methods behave the same
				// before the delegate runs.
				VerifyStores();

				startMethod();
				return true;
			}
			catch (NotLicensedException)
			{
				// The same message as in LaunchProtectedTool. Keep the texts in step when one
				// changes.
				MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
			}
			catch (LicenseProxyException)
			{
				MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
			}
			catch (Exception ex)
			{
				// Any exception outside the two license types is shown through ExceptionHandler,
				// and the method then falls through to return false.
				ExceptionHandler.Show(ex);
			}

			// Reached only after one of the catch blocks has run.
			return false;
		}

		/// <summary>
		/// Runs a license check delegate and returns true only if it completes without throwing.
		/// Unlike the launch methods, it has no catch for Exception. Any exception other than the
		/// two license types propagates to the caller, and no dialog is shown for it.
		/// </summary>
		public static bool IsSpLicenceValid(Action checkLicence)
		{
			try
			{
				if (checkLicence == null)
				{
					// A null check delegate counts as not valid, and no message is shown.
					return false;
				}

				// The store step must run before checkLicence, the same order as in the launch
				// methods.
				VerifyStores();
				// Typically passed one of the CheckFor...License methods as a method group. A
				// missing license is signalled by an exception, not by a return value.
				checkLicence();
				return true;
			}
			catch (NotLicensedException)
			{
				// A license failure shows the dialog and then returns false. Callers should not
				// show a second message of their own.
				MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
			}
			catch (LicenseProxyException)
			{
				MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
			}
			// Reached only when a license exception was caught and reported.
			return false;
		}

		/// <summary>
		/// Shared first step of every launch and validity check. Any exception thrown inside it is
		/// caught and discarded, so this method never throws to its callers.
		/// </summary>
		private static void VerifyStores()
		{
			try
			{
				// Runs before Acquire, so the store check has happened before anything is
				// acquired.
				SpAgent.Configuration.VerifyStoresInitialized();
				// The callback always returns an empty array, whatever it is given.
				SpAgent.Distributed.Acquire((_) => Array.Empty<string>());
			}
			catch
			{
			}
		}

		/// <summary>
		/// Private and nested, so only code inside Licenses can create or throw this type. The
		/// public methods catch it and show the same message as for NotLicensedException.
		/// </summary>
		private class LicenseProxyException : Exception
		{
		}

		private static void CheckForLicenseWithProxy(string featureName)
		{
			return;
		}
	}
}
