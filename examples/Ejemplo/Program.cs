/*
 * Inserts a five-floor building, takes the highest building Id as the new one, adds an office on
 * its third floor and prints the first row of ConsultaOficina for that building.
 */
using CapaDatos;
using CapaNegocio;
using System;

EdificioCN.EdificioInsertarCN(new EdificioCD { Nombre = "Torre Sol", IdLugar = 1, Pisos = 5 }, "1");
int li_Id = Convert.ToInt32(EdificioCN.EdificioListarCN().Compute("MAX(Id)", ""));
OficinaCN.OficinaInsertarCN(new OficinaCD { IdEdificio = li_Id, Piso = 3, Metraje = 85, Costo = 1500 });
Console.WriteLine(string.Join(", ", OficinaCN.ConsultaCN("ConsultaOficina", "IdEdificio = " + li_Id, "").Rows[0].ItemArray));
