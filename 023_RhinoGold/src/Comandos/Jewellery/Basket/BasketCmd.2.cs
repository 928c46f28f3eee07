/*
 * Registers a Rhino command whose run creates a BasketUserControl and hands it to the shared
 * command manager, returning Cancel when that call reports false and Success otherwise.
 */
using Rhino;
using Rhino.Commands;
using RhinoGold.Comandos.Jewellery.Basket;
using System;
using System.Runtime.InteropServices;


namespace RhinoGold.Comandos.Jewellery.Basket
{
	[System.Runtime.InteropServices.Guid("cf9a0584-5dcf-4abe-a093-7abdb3c139b4")]
	public class BasketCmd : Command
	{
		static BasketCmd _instance;
		public BasketCmd()
		{
			// Each construction overwrites the static field, so Instance returns the most recently
			// created command object.
			_instance = this;
		}

		public static BasketCmd Instance
		{
			get { return _instance; }
		}

		public override string EnglishName
		{
			get { return RGLocalization.Common.comBasket; }
		}

		public override string LocalName
		{
			get { return RGLocalization.Localize.comBasket; }
		}

		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			BasketUserControl basket = new BasketUserControl();

			if (!RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand<BasketUserControl>(basket, EnglishName))
				return Result.Cancel;

			return Result.Success;
		}
	}
}
