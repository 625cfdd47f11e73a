/*
 * Computes payroll amounts for a Szamfejtes from its szDB record: the SzocHo base and amount,
 * pension and health contribution bases, SZJA allowances, and levies on in-kind benefits. It also
 * holds classification helpers that map Tipus to FOGJEL values, lists and SQL filters, plus the
 * KATA, KIVA and Ostermelo checks used by the calculations. Most base methods start from OsszesBer
 * plus the sick-pay fields, minus EKHOsJovedelem, and then run a row of exemption checks that
 * reset the result. Rates are applied as percentages of these bases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using log4net.Config;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Newtonsoft.Json;
using ClassExtensions;

namespace Ber
{
	public abstract partial class Szamfejtes
	{
		/// <summary>
		/// Every out value is set to zero first, so the early returns for KIVA, foreign exemption,
		/// student contracts and Mt-less vocational contracts give a defined zero result.
		/// SzocHoKedvezmeny is never changed after that.
		/// </summary>
		protected virtual decimal SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap, out decimal SzocHoKedvezmeny, out decimal SzocHoAdoAlapMinJarNelkul)
		{
			SzocHoBruttoAdoalap = 0;
			SzocHoAdoAlap = 0;
			SzocHoKedvezmeny = 0;
			SzocHoAdoAlapMinJarNelkul = 0;
			decimal retval = 0;
			if (KIVASzerintAdozik())
			{
				return retval;
			}
			if (KulfoldiSZOCHOMentes())
			{
				return retval;
			}
			if (szDB.HallgatoiMunkaszerzodes)
			{
				return retval;
			}
			if (szDB.SzakkepzesiSzerzodesMtModosNelkul)
			{
				return retval;
			}
			// Sums the SZNEMREND items marked SzocHoKoteles. A non-null manual KeziOsszeg replaces
			// OSSZEG item by item, and an empty set sums to 0. The next line does the same for
			// SZEJUT items, using KeziAdoAlap over AdoAlap.
			decimal SzocHokoteleskeduzemenKivuliEgyebOsszeg = szDB.SZNEMREND.Where(n => n.SzocHoKoteles).Sum(n => n.KeziOsszeg ?? n.OSSZEG);
			decimal SzocHokoteleskeduzemenKivuliEJUTSzocHoKotelesOsszeg = szDB.SZEJUT.Where(n => n.SzocialisHozAdoKoteles).Sum(n => n.KeziAdoAlap ?? n.AdoAlap);

			if (szDB.EgyhaziSzemely) {
				// A pensioner EgyhaziSzemely has no base. Otherwise the base is the month's
				// minimum wage, not the actual pay.
				if (this.Nyugdijas(false)) {
					SzocHoAdoAlap = 0;
				}
				else {
					SzocHoAdoAlap = Allando.MinimalBer(honap);
					// A period that does not cover the whole month is prorated on a 30-day basis.
					// For the 11th to the 20th this gives MinimalBer / 30 * (20 - 11 + 1), which
					// is 10/30 of the minimum wage.
					if (SzamfejtesKezdet.Day != 1 || SzamfejtesVeg.Day != Segedeszkoz.HonapVege((int)honap).Day) {
						SzocHoAdoAlap = (SzocHoAdoAlap / 30) * ((decimal) SzamfejtesVeg.Day - szamfejtesKezdet.Day + 1);
					}
				}
			}
			else {
				SzocHoAdoAlap = OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + SzocHokoteleskeduzemenKivuliEgyebOsszeg + SzocHokoteleskeduzemenKivuliEJUTSzocHoKotelesOsszeg - szDB.EKHOsJovedelem;
				if (szDB.SzakkepzesiSzerzodes) {
					// For a vocational contract under Mt, an exempt contract zeroes the base.
					// Otherwise only the contract wage is taken out, and a null wage counts as 0.
					if (szDB.SzakkepzesiSzerzodesMtSzerint ?? false) {
						if (szDB.SzakkepzesiSzerzodesMtSzerintSzochomentes ?? false) {
							SzocHoAdoAlap = 0;
						}
						else {
							SzocHoAdoAlap -= szDB.SzakkepzesiSzerzodesMtSzerintBere ?? 0;
						}
					}
				}
			}
			// This keeps the base from before the minimum-wage floor below, so callers can
			// report the base without the floor separately.
			SzocHoAdoAlapMinJarNelkul = SzocHoAdoAlap;
			// The floor applies only to Alkalmazott2 with tag G or M. G keeps the guaranteed
			// minimum and M switches to MinimalBer. The base, the chosen minimum and the factor
			// 1.125 go to the helper, and its result replaces the base.
			if (szDB.FOGJEL == (string)Allando.FoglalkoztatasJellege.Alkalmazott2)
			{
				if (szDB.MinimumJarulekAlapTagSzocho == (string)Allando.MinJarulekAlapTagSzocho.GarantaltMinimalberG || szDB.MinimumJarulekAlapTagSzocho == (string)Allando.MinJarulekAlapTagSzocho.MinimalberM)
				{
					decimal BerMinimum = Allando.GarantltBerminimum(honap);
					if (szDB.MinimumJarulekAlapTagSzocho == (string)Allando.MinJarulekAlapTagSzocho.MinimalberM)
					{
						BerMinimum = Allando.MinimalBer(honap);
					}
					SzocHoAdoAlap = Osszeg_LegalabbMinJarAlapTavolletIdoaranyos(SzocHoAdoAlap, BerMinimum, 1.125M);
				}
			}
			
			// The rate is a percentage and there is no rounding. For example, a base of 200000 at
			// a rate of 10 gives 20000.
			retval = SzocHoAdoAlap * Allando.SzocialHozzajarulasiAdoSzazalekH(honap) / 100;
            return retval;
		}

		protected decimal OsszesEKHOsJovedelem()
		{
			return OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.NemRendszeresJovedelemDija;
		}

		protected virtual decimal OsszevontAdoalapEredeti()
		{
			// Unlike the contribution bases, this adds NemRendszeresJovedelemDija and the taxable
			// other benefits, subtracts deductions, and adds the TB benefits SZJA base.
			return OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.NemRendszeresJovedelemDija + szDB.EgyebJuttatasokDijaAdoAlap - szDB.LevonasokDijaAdoAlap - szDB.EKHOsJovedelem + TBEllatasokSZJAAlap();
		}

		protected virtual decimal Anyak4GyermekSZJAKedvezmeny(decimal alap)
		{
			if (!szDB.VanAnyak4gyermekKedv) { return 0; }
			if (szDB.HOKOZI) { return 0; }

			// Swaps the irregular-income and other-benefit parts of alap for their
			// Anyak4Gyer-eligible amounts. With alap 500000, NemRendszeres 100000, its eligible
			// part 40000 and no other benefits, the result is 440000. It returns 0 when the flag
			// is off or HOKOZI is set.
			return alap - szDB.NemRendszeresJovedelemDija + szDB.NemRendszereJovedelemDijaAnyak4GyerErv - szDB.EgyebJuttatasokDijaAdoAlap + szDB.EgyebJuttatasokDijaAnyak4GyerErv;
		}

		protected virtual decimal FiatalSZJAKedvezmeny(decimal alap)
		{
			if (!szDB.VanFiatalKedvezmeny) { return 0; }
			if (szDB.HOKOZI) { return 0; }

			// Uses the same adjusted amount as the Anyak4Gyer allowance, capped at
			// FiatalKedvezmenyMaxOsszeg.
			return Math.Min(alap - szDB.NemRendszeresJovedelemDija + szDB.NemRendszereJovedelemDijaAnyak4GyerErv - szDB.EgyebJuttatasokDijaAdoAlap + szDB.EgyebJuttatasokDijaAnyak4GyerErv, szDB.FiatalKedvezmenyMaxOsszeg);
		}

		protected virtual decimal Anya30SZJAKedvezmeny(decimal alap)
		{
			if (!szDB.VanAnya30Kedvezmeny) { return 0; }
			if (szDB.HOKOZI) { return 0; }

			// Uses the same adjusted amount, capped at Anya30KedvezmenyMaxOsszeg.
			return Math.Min(alap - szDB.NemRendszeresJovedelemDija + szDB.NemRendszereJovedelemDijaAnyak4GyerErv - szDB.EgyebJuttatasokDijaAdoAlap + szDB.EgyebJuttatasokDijaAnyak4GyerErv, szDB.Anya30KedvezmenyMaxOsszeg);
		}

		protected void KulfoldiMunkaSZJAKevezmeny(decimal AdoAlap, out decimal? KulfoldonDolgozikAdokotelesOsszeg, out decimal? KulfoldonDolgozikAdomentesOsszeg)
		{
			// Both outputs stay null unless the person works abroad and the abroad period overlaps
			// the payroll period.
			if (szDB.KulfoldonDolgozik && Segedeszkoz.VanAtfedesazIdoszakokKozott(szamfejtesKezdet, SzamfejtesVeg,
				szDB.KulfoldonDolgozikKezdet, szDB.KulfoldonDolgozikVeg))
			{
				// When the abroad period starts or ends inside the payroll period, the stored
				// taxable amount (null as 0) stays taxable and the rest is exempt, floored at 0.
				// For example, with AdoAlap 400000 and 150000 taxable, 250000 is exempt.
				if (szDB.KulfoldonDolgozikKezdet.In(SzamfejtesKezdet, SzamfejtesVeg) ||
					szDB.KulfoldonDolgozikVeg.In(SzamfejtesKezdet, SzamfejtesVeg))
				{
					KulfoldonDolgozikAdomentesOsszeg = AdoAlap - szDB.KulfoldonDolgozikAdokotelesOsszeg.GetValueOrDefault();
					if (KulfoldonDolgozikAdomentesOsszeg < 0)
					{
						KulfoldonDolgozikAdomentesOsszeg = 0;
					}
					KulfoldonDolgozikAdokotelesOsszeg = szDB.KulfoldonDolgozikAdokotelesOsszeg.GetValueOrDefault();
					return;
				}
				// The abroad period overlaps without starting or ending inside the payroll period,
				// so the whole AdoAlap is exempt.
				KulfoldonDolgozikAdomentesOsszeg = AdoAlap;
				KulfoldonDolgozikAdokotelesOsszeg = 0;
				return;
			}
			KulfoldonDolgozikAdokotelesOsszeg = null;
			KulfoldonDolgozikAdomentesOsszeg = null;
		}

		protected decimal SZJA(decimal Alap)
		{
			return Alap * 0.15M;
		}

		protected virtual decimal NyugdijjarulekAlap()
		{ 
			// Checks that only set zero can come in any order. EgyhaziSzemely, however, sets
			// MinimalBer of IDOSZAK even after an earlier zero, and the checks after it can still
			// zero that value.
			decimal retval = OsszesBer()
				+ szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles
				- szDB.EKHOsJovedelem + TBEllatasokNyugdijJarulekAlap();
			if (szDB.IskolaszovetkezetiTag) { retval = 0; }
			if (szDB.HallgatoiMunkaszerzodes) { retval = 0; }
			if (szDB.EgyhaziSzemely) {
				if (this.Nyugdijas(false)) { retval = 0; }
				else
					retval = Allando.MinimalBer(szDB.IDOSZAK);
			}
			if (SzakmunkasTanulo() && szDB.SzakmTanJarulekFizMod == (string)Allando.SzakmunkasTanJarulekFiz.NemBiztositott3) { retval = 0; }
            if (TBJ56ASzerint()) { retval = 0; }
			if (KulfoldiSZOCHOMentes()) { retval = 0; }
			if ((szDB.NincsSzochoEsEgyeniJarulek ?? false) && this is SzamfejtesAlkalmazott) { retval = 0; }

			if (NyugdijasAlkalmazott && this is SzamfejtesAlkalmazott) { retval = 0; }
			// A fejlesztői foglalkoztatottnak kell nyugdíjváz fizetni (2016.04)
			// ha viszont Nyugdíjas, akkor nem
			if ((szDB.FejlesztoFoglalkoztatas ?? false) && Nyugdijas(false)) { retval = 0; }
			if (szDB.NyugdijasSzovetkezetTag ?? false) { retval = 0; }

			return retval;
		}
		protected decimal NyugdijjarulekUjTbj(decimal NyugdijJarulekAlap)
		{
			return NyugdijJarulekAlap * 10 / 100;
		}

		protected virtual decimal NyugdijjarulekAlapUjTbj()
		{
			decimal retval = 0;
			// The branches take priority in order, so a pensioner gets 0 even if also
			// EgyhaziSzemely. Outside the first three cases, only the TB benefits part is a base.
			if (Nyugdijas(false))
			{
				retval = 0;
			}
			else if (szDB.EgyhaziSzemely)
			{
				retval = Allando.MinimalBer(szDB.IDOSZAK);
			}
			else if (szDB.FejlesztoFoglalkoztatas ?? false) {
				// A fejlesztői foglalkoztatottnak kell nyugdíjváz fizetni (2016.04)
				retval = OsszesBer()
				+ szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles
				- szDB.EKHOsJovedelem + TBEllatasokNyugdijJarulekAlap();
			}
			else
			{
				retval = TBEllatasokNyugdijJarulekAlap();
			}
			return retval;
		}

		protected void NemPenzbeliJutJarulek(out decimal SZJAMunkaltatoBerenKivuli, out decimal SzochjMunkaltatoBerenKivuliOsszeg, out decimal KIVAMunkaltatoBerenKivuliOsszeg, out decimal SzochjBerenKivuliAlap,
			out decimal SZJAMunkaltatoNEMBerenKivuli, out decimal SzochjMunkaltatoNEMBerenKivuliOsszeg, out decimal KIVAMunkaltatoNEMBerenKivuliOsszeg, out decimal SzochjNEMBerenKivuliAlap,
			out decimal SZJAMunkaltatoNemBerenkivuliHatarFelett, out decimal KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg, out decimal SzochjNEMBerenKivuliHatarFelettAlap, out decimal SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg)
		{
			SZJAMunkaltatoBerenKivuli = 0;
			SzochjMunkaltatoBerenKivuliOsszeg = 0;
			KIVAMunkaltatoBerenKivuliOsszeg = 0;
			SzochjBerenKivuliAlap = 0;
			SZJAMunkaltatoNEMBerenKivuli = 0;
			SzochjMunkaltatoNEMBerenKivuliOsszeg = 0;
			KIVAMunkaltatoNEMBerenKivuliOsszeg = 0;
			SzochjNEMBerenKivuliAlap = 0;
			SZJAMunkaltatoNemBerenkivuliHatarFelett = 0;
			KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg = 0;
			SzochjNEMBerenKivuliHatarFelettAlap = 0;
			SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg = 0;

			// Only NemPenzbeli3 items are counted, and manual amounts replace computed ones item
			// by item. Each total keeps adding across items.
			foreach (var EgyebJutBerenKivuli in szDB.SZEJUT.Where(e => e.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.NemPenzbeli3))
			{
				decimal BerenKivuliOsszeg = EgyebJutBerenKivuli.KeziBerenKivuliOsszeg ?? EgyebJutBerenKivuli.BerenKivuliOsszeg;
				decimal AdoAlap = EgyebJutBerenKivuli.KeziAdoAlap ?? EgyebJutBerenKivuli.AdoAlap;
				decimal BerenKivuliHatarFelett = EgyebJutBerenKivuli.AdoalapBerenkivuliHatarFelettReszbol;

				SZJAMunkaltatoBerenKivuli += BerenKivuliOsszeg * 15 / 100;
				// The taxable base is grossed up before the 15% rate. For example, AdoAlap 100000
				// becomes 118000 and gives 17700, while the outside-wage amount is taxed directly.
				SZJAMunkaltatoNEMBerenKivuli += AdoAlap * 118 / 100 * 15 / 100; // 18%os rátéttel növelni
				SZJAMunkaltatoNemBerenkivuliHatarFelett += BerenKivuliHatarFelett * 118 / 100 * 15 / 100; // 18%os rátéttel növelni

				if (KIVASzerintAdozik()) // KIVA Személyi járulékra (10%!)
				{
					// KIVA payers get 10% of the amounts before the gross-up. The SzocHo totals
					// below stay zero for them.
					KIVAMunkaltatoBerenKivuliOsszeg += BerenKivuliOsszeg * 10 / 100;
					KIVAMunkaltatoNEMBerenKivuliOsszeg += AdoAlap * 10 / 100; // A 18%os rátét azt külön KIVA fizetési kulccsal R12, vagy J80 sorban fizetik be!
					KIVAMunkaltatoNEMBerenKivuliHatarFelettOsszeg += BerenKivuliHatarFelett * 10 / 100; // A 18%os rátét azt külön KIVA fizetési kulccsal R12, vagy J80 sorban fizetik be!
				}
				else
				{
					// Without KIVA, the outside-wage amount is not grossed up, but the taxable and
					// over-limit parts are raised to 118% both as bases and for their monthly
					// SzocHo rate.
					SzochjBerenKivuliAlap += BerenKivuliOsszeg;
					SzochjMunkaltatoBerenKivuliOsszeg += BerenKivuliOsszeg * Allando.SzochjMunkaltatoBerenKivuliAdokulcsSzazalek(honap) / 100;
					SzochjMunkaltatoNEMBerenKivuliOsszeg += AdoAlap * 118 / 100 * Allando.SzochjMunkaltatoNEMBerenKivuliAdokulcsSzazalek(honap) / 100;
					SzochjNEMBerenKivuliAlap += AdoAlap * 118 / 100;
					SzochjNEMBerenKivuliHatarFelettAlap += BerenKivuliHatarFelett * 118 / 100;
					SzochjMunkaltatoNEMBerenKivuliHatarFelettOsszeg += BerenKivuliHatarFelett * 118 / 100 * Allando.SzochjMunkaltatoNEMBerenKivuliAdokulcsSzazalek(honap) / 100;
				}

			}
		}
		protected decimal FelszolgalasiDijTbJarulekOsszeg(decimal alap)
		{
			// For example, a base of 100000 gives 18500 before rounding by Kerekit.
			return (alap * 18.5M / 100).Kerekit();
		}

		protected decimal FelszolgalasiDijTbJarulekAlap()
		{
			decimal retval = 0;
			// Sums the FelszolgalasiDij4 benefits, with KeziAdoAlap over AdoAlap per item. With
			// none it is 0.
			foreach (var ej in szDB.SZEJUT.Where(e => e.SzamitasiMod == (string)Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4))
			{
				retval += ej.KeziAdoAlap ?? ej.AdoAlap;
			}
			return retval;
		}

		protected virtual decimal PenzEgeszsegBiztJarulekAlap()
		{ 
			// Unlike the pension base, irregular income and TB benefits are left out. Each check
			// below only zeroes, so their order does not matter. Here a pensioner is tested with
			// Nyugdijas(true), and FejlesztoFoglalkoztatas always zeroes, whereas the pension base
			// zeroes it only for pensioners.
			decimal retval = OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles - szDB.EKHOsJovedelem;
			if (szDB.IskolaszovetkezetiTag) { retval = 0; }
			if (szDB.HallgatoiMunkaszerzodes) { retval = 0; }
			if (szDB.EgyhaziSzemely) { retval = 0; }
			if (Nyugdijas(true)) { retval = 0; }
			if (SzakmunkasTanulo() && szDB.SzakmTanJarulekFizMod == (string)Allando.SzakmunkasTanJarulekFiz.NemBiztositott3) { retval = 0; }
			if (TBJ56ASzerint()) { retval = 0; }
			if (KulfoldiSZOCHOMentes()) { retval = 0; }
			if ((szDB.NincsSzochoEsEgyeniJarulek ?? false) && this is SzamfejtesAlkalmazott) { retval = 0; }
			if (NyugdijasAlkalmazott && this is SzamfejtesAlkalmazott) { retval = 0; }
			if (szDB.FejlesztoFoglalkoztatas ?? false) { retval = 0; }
			if (szDB.NyugdijasSzovetkezetTag ?? false) { retval = 0; }
			return retval;
		}

		public static decimal Nyugdijjarulek(decimal NyugdijJarulekAlap)
		{
			// Uses the same 10% as NyugdijjarulekUjTbj but needs no instance.
			return NyugdijJarulekAlap * 10 / 100;
		}

		public void FelhalmozottEltartottKedvezmenyFelhasznalasa(bool felhasznaljuk)
		{
			// Only stores the choice on the record. Nothing is recomputed here.
			szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi = felhasznaljuk;
		}

		public bool VaneFelhalmozottEltartottKedvezmeny()
		{
			// True when any of the three carried-over allowance amounts is positive.
			if (szDB.ElozolegIgenybeNemVettSzemelyiKedv > 0 || szDB.ElozolegIgenybeNemVettEltartottKedv > 0 || szDB.ElozolegIgenybeNemVettHazasKedv > 0)
			{ 
				return true;
			}
			return false;
		}

		public static List<string> JellegekTipusbol(Tipus? tipus)
		{
			// A null tipus gives null, not an empty list.
			if (tipus == null) { return null; }
			List<string> retval = new List<string>();
			// Returns the shared static list itself, so a caller that changes it changes it for
			// everyone. A Tipus not listed gives a new empty list.
			if (tipus == Tipus.Vallalkozo ) { retval = VallakozoJellegek; }
			else if (tipus == Tipus.Alkalmazott) { retval = AlkalmazottJellegek; }
			else if (tipus == Tipus.Egyeb) { retval = EgyebJellegek; }
			else if (tipus == Tipus.Egyszerusitett) { retval = EgyszerusitettJellegek; }
			return retval;
		}

		public static string JellegekTipusbolSQL(Tipus? tipus, bool kellAND = true, bool jogviszonthoz = false)
		{
			string retval = "";
			if (tipus == null) { return retval; }
			// jogviszonthoz switches the column from the payroll table to the JOGVISZONY table.
			string JogviszonyVagySZT = "SZAMFEJT.FOGJEL";
			if (jogviszonthoz) { JogviszonyVagySZT = "JOGVISZONY.FoglalkozasJellege"; }
			if (tipus == Tipus.Vallalkozo)
            {
				retval = JogviszonyVagySZT + " = '" + (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 + "'";
			}
			else if (tipus == Tipus.Alkalmazott)
			{
				// Alkalmazott matches four FOGJEL values joined by OR.
				retval = JogviszonyVagySZT + " = '" + (string)Allando.FoglalkoztatasJellege.Alkalmazott2 + "'";
				retval += " OR " + JogviszonyVagySZT + " = '" + (string)Allando.FoglalkoztatasJellege.Bedolgozo7 + "'";
				retval += " OR " + JogviszonyVagySZT + " = '" + (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 + "'";
				retval += " OR " + JogviszonyVagySZT + " = '" + (string)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 + "'";
			}
			else if (tipus == Tipus.Egyeb)
			{
				retval = JogviszonyVagySZT + " = '" + (string)Allando.FoglalkoztatasJellege.Egyeb5 + "'";
			}
			else if (tipus == Tipus.Egyszerusitett)
			{
				retval = JogviszonyVagySZT + " = '" + (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 + "'";
			}
			// The parentheses keep the OR terms from binding with the surrounding AND. The result
			// looks like " AND ( SZAMFEJT.FOGJEL = '…') ". A null tipus gives "" with no AND,
			// while a Tipus not listed gives empty parentheses.
			return (kellAND ? " AND" : "") + " ( "+retval+") ";
        }

		public static Tipus TipusJellegbol(string jelleg)
		{
			// The lists are checked in this order and the first match wins. An unknown jelleg is
			// logged and treated as Egyszerusitett.
			if (AlkalmazottJellegek.Contains(jelleg))
			{
				return Tipus.Alkalmazott;
			}
			else if (EgyebJellegek.Contains(jelleg))
			{
				return Tipus.Egyeb;
			}
			else if (VallakozoJellegek.Contains(jelleg))
			{
				return Tipus.Vallalkozo;
			}
			else if (EgyszerusitettJellegek.Contains(jelleg))
			{
				return Tipus.Egyszerusitett;
			}
			log.Error("Nem értelmezhető jelleg (" + jelleg + ") a TipusJellegbol hívásban!");
			return Tipus.Egyszerusitett;
		}

		public decimal KiesoNapokSzama()
        {
			// Counts the days of the month before the period start plus the days after its end,
			// each floored at 0. For the 5th to the 20th of a 31-day month, with dates that have
			// no time part, this is 4 + 11 = 15.
			decimal retval = (decimal)(szamfejtesKezdet - Segedeszkoz.HonapEleje(honap)).TotalDays;
			if (retval < 0) { retval = 0; }
			decimal utolsoNap = (decimal)(Segedeszkoz.HonapVege(honap) - szamfejtesVeg).TotalDays;
			if (utolsoNap < 0) { utolsoNap = 0; }
			retval += utolsoNap;
			return retval;
        }

		public static bool KATASzerintAdozik(SZAMFEJT szDB)
		{
			bool retval = false;
			// Only EgyeniVallalkozoSajatmaga records can be KATA. Everyone else gets false.
			if (EgyeniVallalkozoSajatmaga(szDB))
			{
				retval = szDB.EgyeniVallalkozoSZJASzamitasiMod == (string)Allando.EgyeniSZJAFizetesModja.KATA4;
			}
			return retval;
		}
		public static bool KATASzerintAdozik(JOGVISZONY j)
        {
			bool retval = false;
			if (EgyeniVallalkozoSajatmaga(j))
			{
				// A null EVSZJAMOD is compared as an empty string.
				retval = (j.EVSZJAMOD ?? "") == (string)Allando.EgyeniSZJAFizetesModja.KATA4;
			}
			return retval;
		}
		public bool KATASzerintAdozik()
		{
			return KATASzerintAdozik(szDB);
		}

		public static bool KIVASzerintAdozik(SZAMFEJT sz)
        {
			// Compares the string form of the company's tax mode with the KIVA5 constant. The
			// instance overload below checks the same thing on szDB.
			if (sz.VallalatAdofizetesModja.ToString() == (string)Allando.AdofizetesModja.KIVA5)
			{
				return true;
			}
			return false;
		}
		public static bool KIVASzerintAdozik(VALLAL v)
		{
			if (v.AdofizetesModja.ToString() == (string)Allando.AdofizetesModja.KIVA5)
			{
				return true;
			}
			return false;
		}
		public bool KIVASzerintAdozik()
        {
			return KIVASzerintAdozik(szDB);
		}
		public static decimal KIVAKedvezmenyOsszege(SZAMFEJT sz)
		{
			// Each of the eight allowances counts as 0 when null.
			return sz.KIVASzakkepzNemIgenyloMunkKedvOsszeg.GetValueOrDefault()
					+ sz.KIVAKutatokUtaniKedvOsszeg.GetValueOrDefault()
					+ sz.KIVAMunkaeroPiacraKedv1Osszeg.GetValueOrDefault()
					+ sz.KIVAMunkaeroPiacraKedv2Osszeg.GetValueOrDefault()
					+ sz.KIVAMunkaeroPiacra3Gyer1KedvOsszeg.GetValueOrDefault()
					+ sz.KIVAMunkaeroPiacra3Gyer2KedvOsszeg.GetValueOrDefault()
					+ sz.KIVAMegvaltozottMunkakepessegKedvOsszeg.GetValueOrDefault()
					+ sz.KIVADoktorjeloltUtaniKedvOsszeg.GetValueOrDefault();
		}

		public bool SzakmunkasTanulo()
        {
			if (szDB.FOGJEL == (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
			{
				return true;
			}
			return false;
		}

		public bool MgOstermelo8millAlattNormalAlap()
		{
			// True only for an Ostermelo who did not choose the higher base for honap and whose
			// OSTNEMH is not true (null counts as false). MgOstermelo8millFolottNormalAlap is the
			// same case with OSTNEMH true.
			if (!MgOstermelo())
			{
				return false;
			}
			if (!szDB.JOGVISZONY.OstermeloMAgasabbAlapotValasztott(honap))
			{
				if (!(szDB.JOGVISZONY.OSTNEMH ?? false))
				{
					return true;
				}
			}
			return false;
		}

		public bool MgOstermeloMagasabbAlap()
		{
			return MgOstermeloMagasabbAlap(szDB);
		}

		public static bool MgOstermeloMagasabbAlap(SZAMFEJT sz)
		{
			if (!MgOstermelo(sz))
			{
				return false;
			}
			// Checks the higher-base choice against sz.IDOSZAK. The instance overload therefore
			// uses szDB.IDOSZAK rather than honap.
			if (sz.JOGVISZONY.OstermeloMAgasabbAlapotValasztott(sz.IDOSZAK))
			{
				return true;
			}
			return false;
		}

		public static bool MgOstermeloMagasabbAlap(JOGVISZONY j, int honap)
		{
			if (!MgOstermelo(j))
			{
				return false;
			}
			if (j.OstermeloMAgasabbAlapotValasztott(honap))
			{
				return true;
			}
			return false;
		}

		public bool MgOstermelo8millFolott()
		{
			return MgOstermelo8millFolott(szDB);
		}

		public static bool MgOstermelo8millFolott(SZAMFEJT sz)
		{
			if (!MgOstermelo(sz))
			{
				return false;
			}
			// Ignores the higher-base choice. A null OSTNEMH counts as false.
			if (sz.JOGVISZONY.OSTNEMH ?? false)
			{
				return true;
			}
			return false;
		}

		public static bool MgOstermelo8millFolott(JOGVISZONY j)
		{
			if (!MgOstermelo(j))
			{
				return false;
			}
			if (j.OSTNEMH ?? false)
			{
				return true;
			}
			return false;
		}

		public bool MgOstermelo8millFolottNormalAlap()
		{
			if (!MgOstermelo())
			{
				return false;
			}
			if (!szDB.JOGVISZONY.OstermeloMAgasabbAlapotValasztott(honap))
			{
				if (szDB.JOGVISZONY.OSTNEMH ?? false)
				{
					return true;
				}
			}
			return false;
		}
		
		public bool MgOstermeloEsFoglalkoztattottai()
		{
			// Looks only at the company type, so any FOGJEL qualifies, unlike MgOstermelo, which
			// also requires Ostermelo_Vallakozo1.
			if (szDB.VallalatTipus == (string)Allando.VallalkozasTipusa.Ostermelo3)
			{
				return true;
			}
			return false;
		}

		public static bool MgOstermelo(JOGVISZONY j)
		{
			// Reads the company type through j.SZEMELY.VALLAL, while the SZAMFEJT overload uses
			// the VallalatTipus stored on the record.
			if (j.SZEMELY.VALLAL.VTIPUS == (string)Allando.VallalkozasTipusa.Ostermelo3 &&
				j.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
			{
				return true;
			}
			return false;
		}
		public static bool MgOstermelo(SZAMFEJT sz)
		{
			if (sz.VallalatTipus == (string)Allando.VallalkozasTipusa.Ostermelo3 &&
				sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
			{
				return true;
			}
			return false;
		}
		public bool MgOstermelo()
		{
			return MgOstermelo(szDB);
		}

		protected bool NincsTavollet()
		{
			// True only when there are no unpaid absence days and the period covers the whole
			// month.
			return szDB.NemFizTavolletNapokSzama + KiesoNapokSzama() == 0;
		}

		protected decimal OsszesTavolletNapokSzama()
		{
			// Capped at the number of days in the month. For example, 20 unpaid days plus 15 days
			// outside the period gives 35, capped at 31 in a 31-day month.
			return Math.Min(szDB.NemFizTavolletNapokSzama + KiesoNapokSzama(), Segedeszkoz.HonapVege(honap).Day);
		}
	}
}
