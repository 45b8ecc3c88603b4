/*
 * Reads measure points and their device bindings from the server, and writes parsed report data
 * back. FindMeasurePoints builds the list that Program searches to pick a target for each file.
 * SaveToMeasurePoint turns the parser's consumption and totals rows into API records and sends
 * them, with unit declarations, in one request. Both methods use the single authenticated
 * HttpClient passed in, which this class does not dispose.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using ImportStatReport.StatReportParser;
using Rallatro.Api;

namespace ImportStatReport
{
    internal class RallatroServerSaver
    {
        private readonly HttpClient _httpClient;
    
        // ReSharper disable once MemberCanBePrivate.Global
        public RallatroServerSaver(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        /// <summary>
        /// Returns one entry per measure point that has a device of the given model and a channel
        /// binding to that point. Points without a device, or with a device of another model, are
        /// skipped.
        /// </summary>
        public async Task<List<BoundMeasurePoint>> FindMeasurePoints(int deviceModel)
        {
            var result = new List<BoundMeasurePoint>();
            var measurePointsClient = new MeasurePointsClient(_httpClient);
            var equipmentClient = new EquipmentClient(_httpClient);
            var response = await measurePointsClient.GetMeasurePointsAsync(true, false, false, MeasurePointType.Regular);
            // ToDictionary throws on duplicate equipment ids, and the indexer below throws
            // KeyNotFoundException for a device id missing from this list.
            var equipmentDict = response.Equipment.ToDictionary(x => x.Id);
            var equipmentBindingDict = new Dictionary<int, GetEquipmentResponseParameters>();
            foreach (var measurePoint in response.MeasurePoints)
            {
                if (!measurePoint.DeviceId.HasValue) continue;
                var device = equipmentDict[measurePoint.DeviceId.Value];
                if (device.EquipmentModelId != deviceModel) continue;
                // Equipment details are fetched at most once per device and cached. Several points
                // can share one device, for example one per heat lead-in, and would otherwise cost
                // repeated requests.
                if (!equipmentBindingDict.TryGetValue(device.Id, out var binding))
                {
                    binding = await equipmentClient.GetEquipmentAsync(device.Id, true, false);
                    equipmentBindingDict.Add(device.Id, binding);
                }
                // The channel binding for this point supplies the heat lead-in that separates
                // circuits of the same device. A point with no such binding is left out.
                var measurePointBinding = binding.ChannelBind.FirstOrDefault(x => x.MeasurePointId == measurePoint.Id);
                if (measurePointBinding != null)
                {
                    result.Add(new BoundMeasurePoint(measurePoint, device.SerialNumber, measurePointBinding.HeatLeadIn));
                }
            }
            return result;
        }

        /// <summary>
        /// All consumption rows are sent as daily data with gauge pressure, together with all
        /// totals rows, in a single SaveDataAsync call. The task is returned unawaited.
        /// overwriteExisting false asks the server to keep values it already has.
        /// </summary>
        internal Task SaveToMeasurePoint(MeasurePoint measurePoint, StatReportParser.Parser parser, bool overwriteExisting)
        {
            var client = new MeasurePointDataClient(_httpClient);

            var consumptionParams = new SaveConsumptionParameters
            {
                DataType = DeviceDataType.Day,
                PressureType = PressureType.Gauge
            };
            var totals = new List<MeasurePointDataTotalsRecord>();
            foreach (var recordToSave in parser.Consumption)
            {
                consumptionParams.Consumption.Add(ConvertConsumption(recordToSave));
            }
            foreach (var recordToSave in parser.Totals)
            {
                totals.Add(ConvertTotals(recordToSave));
            }

            return client.SaveDataAsync(measurePoint.Id, overwriteExisting, ElectricDataKind.Raw, new SaveDataRequestParams
            {
                Consumption = consumptionParams,
                Totals = totals,
                UnitsOfMeasurement = CreateUnits(parser.ConsumptionDescriptors)
            });
        }

        /// <summary>
        /// Adds one unit entry per descriptor whose parameter has a unit category; parameters
        /// mapping to None, such as temperatures or durations, add nothing. Two columns in the same
        /// category give two entries with that category.
        /// </summary>
        private ICollection<UnitOfMeasurementObject> CreateUnits(CellDescriptor[] consumptionDescriptors)
        {
            var result = new List<UnitOfMeasurementObject>();
            foreach (var descriptor in consumptionDescriptors)
            {
                var category = GetParameterCategory(descriptor.Parameter);
                if (category != DataParameterCategory.None)
                {
                    result.Add(new UnitOfMeasurementObject
                    {
                        Category = category,
                        Unit = descriptor.Unit
                    });
                }
            }
            return result;
        }

        /// <summary>
        /// Each cell becomes a parameter and value pair. Units are not attached per value; they are
        /// declared separately through CreateUnits.
        /// </summary>
        private MeasurePointDataTotalsRecord ConvertTotals(DataRow recordToSave)
        {
            var totalsData = new MeasurePointDataTotalsRecord
            {
                DateTime = recordToSave.Date,
                Values = new List<DataParameterValue>()
            };
            foreach (var dataValue in recordToSave.Values)
            {
                totalsData.Values.Add(new DataParameterValue
                {
                    DataParameter = dataValue.Descriptor.Parameter,
                    Value = dataValue.Value
                });
            }
            return totalsData;
        }

        /// <summary>
        /// Same conversion as ConvertTotals, but it builds a consumption record for the daily
        /// series.
        /// </summary>
        private MeasurePointDataConsumptionRecord ConvertConsumption(DataRow recordToSave)
        {
            var consumptionData = new MeasurePointDataConsumptionRecord
            {
                DateTime = recordToSave.Date,
                Values = new List<DataParameterValue>()
            };
            foreach (var dataValue in recordToSave.Values)
            {
                consumptionData.Values.Add(new DataParameterValue
                {
                    DataParameter = dataValue.Descriptor.Parameter,
                    Value = dataValue.Value
                });
            }
            return consumptionData;
        }

        /// <summary>
        /// Assigns a unit category only to the pressure, heat and mass parameters listed here.
        /// Every other parameter gives None, so CreateUnits adds no unit entry for it.
        /// </summary>
        private static DataParameterCategory GetParameterCategory(DataParameter parameter)
        {
            return parameter switch
            {
                DataParameter.P_in => DataParameterCategory.Pressure,
                DataParameter.P_out => DataParameterCategory.Pressure,
                DataParameter.P_cw => DataParameterCategory.Pressure,
                DataParameter.Q => DataParameterCategory.Heat,
                DataParameter.Q_in => DataParameterCategory.Heat,
                DataParameter.Q_out => DataParameterCategory.Heat,
                DataParameter.M_in => DataParameterCategory.Mass,
                DataParameter.M_out => DataParameterCategory.Mass,
                DataParameter.M_delta => DataParameterCategory.Mass,
                _ => DataParameterCategory.None
            };
        }
    }
}
